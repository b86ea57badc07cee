/*
 * Represents a three-column tab-separated row: ID, DicId and ItemNum. Load always parses the ID.
 * It parses the other two columns at once, or, when DataProvider.IsDelayLoad is set, leaves them
 * to Init on the first read of DicId or ItemNum.
 */
namespace Shark
{
	using System;
		
    public class Tab_GoldCopyAward : IDataUnit
	{
		private Int32 m_ID;
		public Int32 ID
		{
			get
			{
				return m_ID;
			}
            set
            {
             	m_ID = value;   
            }
		}
		/// <summary>
		/// 说明文字ID
		/// </summary>
		private Int32 m_DicId;
		public Int32 DicId
		{
			get{
                if (!mIsInit) Init();
				return m_DicId;
            }
            set	{
             	m_DicId = value;   
            }
		}
		/// <summary>
		/// 物品数目
		/// </summary>
		private Int32 m_ItemNum;
		public Int32 ItemNum
		{
			get{
                if (!mIsInit) Init();
				return m_ItemNum;
            }
            set	{
             	m_ItemNum = value;   
            }
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
 
		public void Load(string dataRow)
		{
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For a row "3\t1001\t5" this parses only "3"; DicId 1001 and ItemNum 5 wait for
                // Init.
                m_ID = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
    			string [] splitArray = dataRow.Split(new char[]{'\t'});
			    m_ID = Int32.Parse(splitArray[0]);
			    m_DicId = Int32.Parse(splitArray[1]);
			    m_ItemNum = Int32.Parse(splitArray[2]);
			
              mIsInit = true;
            }
		}

        public int GetId()
        {
            // Returns ID without triggering Init.
            return ID;
        }

        void Init() 
        {
			string [] splitArray = dataRow.Split(new char[]{'\t'});
			m_DicId = Int32.Parse(splitArray[1]);
			m_ItemNum = Int32.Parse(splitArray[2]);
			
            mIsInit = true;
            // After this step mIsInit is true and the raw text is discarded.
            dataRow = string.Empty;
        }
	}
}
