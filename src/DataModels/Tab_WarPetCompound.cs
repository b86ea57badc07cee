/*
 * Holds one ten-column tab-separated row: an Id, a Name string and eight integers. Load parses
 * everything at once, except in delayed mode (DataProvider.IsDelayLoad). There it keeps the row
 * and parses only Id, leaving Init to parse the other nine columns on the first read of any
 * property except Id. After Init runs, mIsInit is true and the stored row is cleared.
 */
namespace Shark
{
    public class Tab_WarPetCompound : IDataUnit
    	{
			/// <summary>
			/// Load fills Id in both modes, so reading it or calling GetId never parses the rest of
			/// the row.
			/// </summary>
			public int Id
			{
				get{ return m_Id;}
				set{ m_Id = value;}
			}

			public string Name
			{
				get
				{
					if( !mIsInit ) Init();
					return m_Name; 
				}
				set{ m_Name = value;}
			}

			public int Quality
			{
				get
				{
					if( !mIsInit ) Init();
					return m_Quality; 
				}
				set{ m_Quality = value;}
			}

			public int ItemCount
			{
				get
				{
					if( !mIsInit ) Init();
					return m_ItemCount; 
				}
				set{ m_ItemCount = value;}
			}

			public int DroBoxId
			{
				get
				{
					if( !mIsInit ) Init();
					return m_DroBoxId; 
				}
				set{ m_DroBoxId = value;}
			}

			public int DroBoxIdSecond
			{
				get
				{
					if( !mIsInit ) Init();
					return m_DroBoxIdSecond; 
				}
				set{ m_DroBoxIdSecond = value;}
			}

			public int SkillTabTipStrId
			{
				get
				{
					if( !mIsInit ) Init();
					return m_SkillTabTipStrId; 
				}
				set{ m_SkillTabTipStrId = value;}
			}

			public int TianFuTabTipStrId
			{
				get
				{
					if( !mIsInit ) Init();
					return m_TianFuTabTipStrId; 
				}
				set{ m_TianFuTabTipStrId = value;}
			}

			public int SkillSubTabStrId
			{
				get
				{
					if( !mIsInit ) Init();
					return m_SkillSubTabStrId; 
				}
				set{ m_SkillSubTabStrId = value;}
			}

			public int TianFuSubTabStrId
			{
				get
				{
					if( !mIsInit ) Init();
					return m_TianFuSubTabStrId; 
				}
				set{ m_TianFuSubTabStrId = value;}
			}


            private int m_Id;
			private string m_Name;
			private int m_Quality;
			private int m_ItemCount;
			private int m_DroBoxId;
			private int m_DroBoxIdSecond;
			private int m_SkillTabTipStrId;
			private int m_TianFuTabTipStrId;
			private int m_SkillSubTabStrId;
			private int m_TianFuSubTabStrId;

		private string dataRow = string.Empty;
		private bool mIsInit = false;

        /// <summary>
        /// In delayed mode the Id is the text before the first tab, so "42\tA\t..." gives 42; a row
        /// without any tab makes Substring throw. In eager mode, a row with fewer than ten columns
        /// throws IndexOutOfRangeException, and a non-numeric value at index 0 or 2 to 9 throws
        /// FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
		 if (DataProvider.IsDelayLoad)
	        {
		this.dataRow = dataRow;
		            m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
	        }else{
		string[] dataArray = dataRow.Split('\t');
            var index = 0;
             m_Id = int.Parse(dataArray[index]); index += 1;
			m_Name = dataArray[index]; index += 1;
			m_Quality = int.Parse(dataArray[index]); index += 1;
			m_ItemCount = int.Parse(dataArray[index]); index += 1;
			m_DroBoxId = int.Parse(dataArray[index]); index += 1;
			m_DroBoxIdSecond = int.Parse(dataArray[index]); index += 1;
			m_SkillTabTipStrId = int.Parse(dataArray[index]); index += 1;
			m_TianFuTabTipStrId = int.Parse(dataArray[index]); index += 1;
			m_SkillSubTabStrId = int.Parse(dataArray[index]); index += 1;
			m_TianFuSubTabStrId = int.Parse(dataArray[index]); index += 1;

		mIsInit = true;
		}
        }

    	public int GetId()
    	    {
    	return Id;
    	}
			/// <summary>
			/// Must read the columns in the same order as Load's eager branch. It starts at index 1
			/// because Load already parsed Id.
			/// </summary>
			private void Init()
		{
		string[] dataArray = dataRow.Split('\t');
		 var index = 0;
		 index += 1;
			m_Name = dataArray[index]; index += 1;
			m_Quality = int.Parse(dataArray[index]); index += 1;
			m_ItemCount = int.Parse(dataArray[index]); index += 1;
			m_DroBoxId = int.Parse(dataArray[index]); index += 1;
			m_DroBoxIdSecond = int.Parse(dataArray[index]); index += 1;
			m_SkillTabTipStrId = int.Parse(dataArray[index]); index += 1;
			m_TianFuTabTipStrId = int.Parse(dataArray[index]); index += 1;
			m_SkillSubTabStrId = int.Parse(dataArray[index]); index += 1;
			m_TianFuSubTabStrId = int.Parse(dataArray[index]); index += 1;

		mIsInit = true;
		dataRow = string.Empty;
		}
			}
}
