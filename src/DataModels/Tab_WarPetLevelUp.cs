/*
 * Holds one ten-column tab-separated row: ID, PetExp, four attribute ids and four attribute
 * values. Load parses it eagerly, or in delayed mode stores the row and parses only ID. Init then
 * parses the rest on the first read of PetExp or either list.
 */
using System.Collections.Generic;

namespace Shark
{
    public class Tab_WarPetLevelUp : IDataUnit
    	{
			public int ID
			{
				get{ return m_ID;}
				set{ m_ID = value;}
			}

			public int PetExp
			{
				get
				{
					if( !mIsInit ) Init();
					return m_PetExp; 
				}
				set{ m_PetExp = value;}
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
			private int m_PetExp;
			private List<int> m_AttrIdList = new List<int>();
			private List<int> m_AttrValList = new List<int>();

		private string dataRow = string.Empty;
		private bool mIsInit = false;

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
			m_PetExp = int.Parse(dataArray[index]); index += 1;
			// Ids and values sit in separate blocks: AttrIdList[i] comes from column 2 + i and
			// AttrValList[i] from column 6 + i. So the row "5\t100\t1\t2\t3\t4\t10\t20\t30\t40"
			// pairs id 1 with value 10.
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
			/// Parses columns 1 to 9 in the same order as Load's eager branch. In delayed mode a
			/// short row throws IndexOutOfRangeException here rather than in Load.
			/// </summary>
			private void Init()
		{
		string[] dataArray = dataRow.Split('\t');
		 var index = 0;
		 index += 1;
			m_PetExp = int.Parse(dataArray[index]); index += 1;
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
