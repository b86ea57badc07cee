/*
 * Reads one tab-separated row into an integer Id from column 0 and an integer Value from column 1.
 * Both are parsed at Load, or in delay-load mode the Id is parsed at Load and the Value on its
 * first read.
 */
using System;
namespace Shark
{
//////////////////////////////////////////////////////////////////
////自动生成文件请勿手动修改/////
/////////////////////////////////////////////////////////////
    public class Tab_GodWordCharmParam:IDataUnit
    {
        private int m_Id;
        private int m_Value;
        public int Id
        {
            get {return m_Id;}
            set{ m_Id=value;}

        }

        /// <summary>
        /// In delay mode, the first read calls Init, which parses column 1, sets mIsInit and clears
        /// the stored row.
        /// </summary>
        public int Value
        {
            get {
                if (!mIsInit) Init();
                return m_Value;
            }
            set{ m_Value=value;}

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
                m_Value= int.Parse(dataArr[1]);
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
                m_Value= int.Parse(dataArr[1]);
            mIsInit=true;
            dataRow = string.Empty;
    }

	}
}
