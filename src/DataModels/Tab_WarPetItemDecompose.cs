/*
 * Holds a three-column tab-separated row of integers: ID, Decompose and Type. With
 * DataProvider.IsDelayLoad set, Load keeps the row and parses only ID; reading Decompose or Type
 * first calls Init to parse columns 1 and 2. Otherwise Load parses all three at once.
 */
namespace Shark
{
    public class Tab_WarPetItemDecompose : IDataUnit
    	{
			public int ID
			{
				get{ return m_ID;}
				set{ m_ID = value;}
			}

			public int Decompose
			{
				get
				{
					if( !mIsInit ) Init();
					return m_Decompose; 
				}
				set{ m_Decompose = value;}
			}

			public int Type
			{
				get
				{
					if( !mIsInit ) Init();
					return m_Type; 
				}
				set{ m_Type = value;}
			}


            private int m_ID;
			private int m_Decompose;
			private int m_Type;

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
			m_Decompose = int.Parse(dataArray[index]); index += 1;
			m_Type = int.Parse(dataArray[index]); index += 1;

		mIsInit = true;
		}
        }

    	public int GetId()
    	    {
    	return ID;
    	}
			/// <summary>
			/// Starts at column 1 because Load already set ID, and clears dataRow when done.
			/// </summary>
			private void Init()
		{
		string[] dataArray = dataRow.Split('\t');
		 var index = 0;
		 index += 1;
			m_Decompose = int.Parse(dataArray[index]); index += 1;
			m_Type = int.Parse(dataArray[index]); index += 1;

		mIsInit = true;
		dataRow = string.Empty;
		}
			}
}
