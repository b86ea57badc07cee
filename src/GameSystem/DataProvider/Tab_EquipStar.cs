/*
 * Parses one row of seven tab-separated integers into a key from column 0 and a six-entry RateList
 * from columns 1 to 6. With DataProvider.IsDelayLoad set, Load stores the row and reads only the
 * key. The first RateList read then calls Init, which fills the list and drops the text.
 */
using System;
namespace Shark
{
//////////////////////////////////////////////////////////////////
////自动生成文件请勿手动修改/////
/////////////////////////////////////////////////////////////
    public class Tab_EquipStar:IDataUnit
    {
        private int m_Id;
        private System.Collections.Generic.List<int> m_RateList = new System.Collections.Generic.List<int>();
        public int Id
        {
            get {return m_Id;}
            set{ m_Id=value;}

        }

        /// <summary>
        /// Returns the live list, so changes made by a caller persist in this row.
        /// </summary>
        public System.Collections.Generic.List<int> RateList
        {
            get {
                if (!mIsInit) Init();
                return m_RateList;
            }
            set{ m_RateList=value;}

        }



        private string dataRow=string.Empty;
        private bool mIsInit=false;
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow=dataRow;
                m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }else
            {
                string[] dataArr = dataRow.Split('\t');
                m_Id= int.Parse(dataArr[0]);
                // Six appends in column order: RateList[0] is column 1 and RateList[5] is column
                // 6. A second Load on the same instance would append six more.
                m_RateList.Add( int.Parse(dataArr[1]));
                m_RateList.Add( int.Parse(dataArr[2]));
                m_RateList.Add( int.Parse(dataArr[3]));
                m_RateList.Add( int.Parse(dataArr[4]));
                m_RateList.Add( int.Parse(dataArr[5]));
                m_RateList.Add( int.Parse(dataArr[6]));
                mIsInit=true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] dataArr = dataRow.Split('\t');
                m_RateList.Add( int.Parse(dataArr[1]));
                m_RateList.Add( int.Parse(dataArr[2]));
                m_RateList.Add( int.Parse(dataArr[3]));
                m_RateList.Add( int.Parse(dataArr[4]));
                m_RateList.Add( int.Parse(dataArr[5]));
                m_RateList.Add( int.Parse(dataArr[6]));
            mIsInit=true;
            dataRow = string.Empty;
    }

	}
}
