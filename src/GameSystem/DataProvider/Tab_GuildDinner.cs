/*
 * Parses a three-column tab-separated row into Id, Cost and Bonus integers. Load fills all three
 * at once, or under DataProvider.IsDelayLoad keeps only the row and the Id. The first Cost or
 * Bonus read then runs Init to parse columns 1 and 2 and drop the row.
 */
using System;
namespace Shark
{
//////////////////////////////////////////////////////////////////
////自动生成文件请勿手动修改/////
/////////////////////////////////////////////////////////////
    public class Tab_GuildDinner:IDataUnit
    {
        private int m_Id;
        private int m_Cost;
        private int m_Bonus;
        public int Id
        {
            get {return m_Id;}
            set{ m_Id=value;}

        }

        /// <summary>
        /// Cost and Bonus share one Init, so reading either one also fills the other.
        /// </summary>
        public int Cost
        {
            get {
                if (!mIsInit) Init();
                return m_Cost;
            }
            set{ m_Cost=value;}

        }

        public int Bonus
        {
            get {
                if (!mIsInit) Init();
                return m_Bonus;
            }
            set{ m_Bonus=value;}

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
                m_Cost= int.Parse(dataArr[1]);
                m_Bonus= int.Parse(dataArr[2]);
                mIsInit=true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Rows with fewer than three columns throw IndexOutOfRangeException here, on the first
            // getter read rather than at Load.
            string[] dataArr = dataRow.Split('\t');
                m_Cost= int.Parse(dataArr[1]);
                m_Bonus= int.Parse(dataArr[2]);
            mIsInit=true;
            dataRow = string.Empty;
    }

	}
}
