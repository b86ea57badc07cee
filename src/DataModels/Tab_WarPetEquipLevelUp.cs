/*
 * Holds one twelve-column tab-separated row: ID, three integers (CostExp, AddExp, LevelUpExp),
 * four attribute ids and four attribute values. Load parses it all at once unless
 * DataProvider.IsDelayLoad is set. In that case it keeps the row, parses only ID, and leaves the
 * rest to Init on the first read of any other property.
 */
using System.Collections.Generic;

namespace Shark
{
    public class Tab_WarPetEquipLevelUp : IDataUnit
    	{
			public int ID
			{
				get{ return m_ID;}
				set{ m_ID = value;}
			}

			public int CostExp
			{
				get
				{
					if( !mIsInit ) Init();
					return m_CostExp; 
				}
				set{ m_CostExp = value;}
			}

			public int AddExp
			{
				get
				{
					if( !mIsInit ) Init();
					return m_AddExp; 
				}
				set{ m_AddExp = value;}
			}

			public int LevelUpExp
			{
				get
				{
					if( !mIsInit ) Init();
					return m_LevelUpExp; 
				}
				set{ m_LevelUpExp = value;}
			}

			public List<int> AttrIdList
			{
				get
				{
					if( !mIsInit ) Init();
					return m_AttrIdList; 
				}
				set{ m_AttrIdList = value;}
			}

			public List<int> AttrValList
			{
				get
				{
					if( !mIsInit ) Init();
					return m_AttrValList; 
				}
				set{ m_AttrValList = value;}
			}


            private int m_ID;
			private int m_CostExp;
			private int m_AddExp;
			private int m_LevelUpExp;
			private List<int> m_AttrIdList = new List<int>();
			private List<int> m_AttrValList = new List<int>();

		private string dataRow = string.Empty;
		private bool mIsInit = false;

        /// <summary>
        /// In delayed mode ID is the text before the first tab; a row with no tab makes Substring
        /// throw. A row shorter than twelve columns throws IndexOutOfRangeException, either in the
        /// eager branch or later in Init.
        /// </summary>
        public void Load(string dataRow)
        {
		 if (DataProvider.IsDelayLoad)
	        {
		this.dataRow = dataRow;
		            m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
	        }else{
		string[] dataArray = dataRow.Split('\t');
            var index = 0;
             m_ID = int.Parse(dataArray[index]); index += 1;
			m_CostExp = int.Parse(dataArray[index]); index += 1;
			m_AddExp = int.Parse(dataArray[index]); index += 1;
			m_LevelUpExp = int.Parse(dataArray[index]); index += 1;
			// Ids and values are stored in separate blocks, not interleaved: AttrIdList[i] comes
			// from column 4 + i and AttrValList[i] from column 8 + i, so column 6 pairs with
			// column 10.
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValList.Add(int.Parse(dataArray[index]));index += 1;

		mIsInit = true;
		}
        }

    	public int GetId()
    	    {
    	return ID;
    	}
			/// <summary>
			/// Repeats the eager layout from column 1, since ID was already parsed. It then clears
			/// dataRow, and mIsInit keeps it from running twice.
			/// </summary>
			private void Init()
		{
		string[] dataArray = dataRow.Split('\t');
		 var index = 0;
		 index += 1;
			m_CostExp = int.Parse(dataArray[index]); index += 1;
			m_AddExp = int.Parse(dataArray[index]); index += 1;
			m_LevelUpExp = int.Parse(dataArray[index]); index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValList.Add(int.Parse(dataArray[index]));index += 1;

		mIsInit = true;
		dataRow = string.Empty;
		}
			}
}
