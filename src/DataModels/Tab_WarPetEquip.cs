/*
 * Holds one 23-column tab-separated row: ID, Name, Icon, five integers, five attribute id/value
 * pairs, then Tips, three integers and DropModle. Load parses every column immediately unless
 * DataProvider.IsDelayLoad is set. In that case it keeps the raw row and parses only ID. The first
 * read of any other property then runs Init, which parses the rest, sets mIsInit and clears the
 * stored row.
 */
using System.Collections.Generic;

namespace Shark
{
    public class Tab_WarPetEquip : IDataUnit
    	{
			/// <summary>
			/// Load fills ID in both modes, so this getter and GetId never force the rest of the
			/// row to be parsed.
			/// </summary>
			public int ID
			{
				get{ return m_ID;}
				set{ m_ID = value;}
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

			public string Icon
			{
				get
				{
					if( !mIsInit ) Init();
					return m_Icon; 
				}
				set{ m_Icon = value;}
			}

			public int Exp
			{
				get
				{
					if( !mIsInit ) Init();
					return m_Exp; 
				}
				set{ m_Exp = value;}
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

			public int Component
			{
				get
				{
					if( !mIsInit ) Init();
					return m_Component; 
				}
				set{ m_Component = value;}
			}

			public int Star
			{
				get
				{
					if( !mIsInit ) Init();
					return m_Star; 
				}
				set{ m_Star = value;}
			}

			public int MaxStar
			{
				get
				{
					if( !mIsInit ) Init();
					return m_MaxStar; 
				}
				set{ m_MaxStar = value;}
			}

			/// <summary>
			/// Holds the ids from columns 8, 10, 12, 14 and 16. Entry i pairs with AttrValueList
			/// entry i, whose value sits in the next column.
			/// </summary>
			public List<int> AttrIdList
			{
				get
				{
					if( !mIsInit ) Init();
					return m_AttrIdList; 
				}
				set{ m_AttrIdList = value;}
			}

			public List<int> AttrValueList
			{
				get
				{
					if( !mIsInit ) Init();
					return m_AttrValueList; 
				}
				set{ m_AttrValueList = value;}
			}

			public string Tips
			{
				get
				{
					if( !mIsInit ) Init();
					return m_Tips; 
				}
				set{ m_Tips = value;}
			}

			public int SellPrice
			{
				get
				{
					if( !mIsInit ) Init();
					return m_SellPrice; 
				}
				set{ m_SellPrice = value;}
			}

			public int GetPathID
			{
				get
				{
					if( !mIsInit ) Init();
					return m_GetPathID; 
				}
				set{ m_GetPathID = value;}
			}

			public int SystemRemind
			{
				get
				{
					if( !mIsInit ) Init();
					return m_SystemRemind; 
				}
				set{ m_SystemRemind = value;}
			}

			public string DropModle
			{
				get
				{
					if( !mIsInit ) Init();
					return m_DropModle; 
				}
				set{ m_DropModle = value;}
			}


            private int m_ID;
			private string m_Name;
			private string m_Icon;
			private int m_Exp;
			private int m_Quality;
			private int m_Component;
			private int m_Star;
			private int m_MaxStar;
			/// <summary>
			/// Both lists start empty, so one parse leaves five entries in each, kept at matching
			/// positions.
			/// </summary>
			private List<int> m_AttrIdList = new List<int>();
			private List<int> m_AttrValueList = new List<int>();
			private string m_Tips;
			private int m_SellPrice;
			private int m_GetPathID;
			private int m_SystemRemind;
			private string m_DropModle;

		private string dataRow = string.Empty;
		private bool mIsInit = false;

        /// <summary>
        /// In delayed mode only the text before the first tab becomes ID: "88\tA\t..." gives
        /// IndexOf 2 and ID 88. A row with no tab makes Substring throw.
        /// </summary>
        public void Load(string dataRow)
        {
		 if (DataProvider.IsDelayLoad)
	        {
		this.dataRow = dataRow;
		            m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
	        }else{
		// Split keeps empty entries, so blank string columns such as Tips still hold their index.
		// A blank or non-numeric integer column throws FormatException, and a row shorter than 23
		// columns throws IndexOutOfRangeException.
		string[] dataArray = dataRow.Split('\t');
            var index = 0;
             m_ID = int.Parse(dataArray[index]); index += 1;
			m_Name = dataArray[index]; index += 1;
			m_Icon = dataArray[index]; index += 1;
			m_Exp = int.Parse(dataArray[index]); index += 1;
			m_Quality = int.Parse(dataArray[index]); index += 1;
			m_Component = int.Parse(dataArray[index]); index += 1;
			m_Star = int.Parse(dataArray[index]); index += 1;
			m_MaxStar = int.Parse(dataArray[index]); index += 1;
			// The five attribute pairs alternate id then value. With columns 8 to 17 reading 3,
			// 50, 7, 20, ..., AttrIdList starts [3, 7] and AttrValueList starts [50, 20].
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValueList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValueList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValueList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValueList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValueList.Add(int.Parse(dataArray[index]));index += 1;
			m_Tips = dataArray[index]; index += 1;
			m_SellPrice = int.Parse(dataArray[index]); index += 1;
			m_GetPathID = int.Parse(dataArray[index]); index += 1;
			m_SystemRemind = int.Parse(dataArray[index]); index += 1;
			m_DropModle = dataArray[index]; index += 1;

		// Without setting the flag, the getters would call Init on the empty dataRow, and its
		// lookup of column 1 would throw.
		mIsInit = true;
		}
        }

    	public int GetId()
    	    {
    	return ID;
    	}
			/// <summary>
			/// Mirrors Load's eager branch from column 1 on; both must change together if the
			/// layout changes.
			/// </summary>
			private void Init()
		{
		string[] dataArray = dataRow.Split('\t');
		 var index = 0;
		 index += 1;
			m_Name = dataArray[index]; index += 1;
			m_Icon = dataArray[index]; index += 1;
			m_Exp = int.Parse(dataArray[index]); index += 1;
			m_Quality = int.Parse(dataArray[index]); index += 1;
			m_Component = int.Parse(dataArray[index]); index += 1;
			m_Star = int.Parse(dataArray[index]); index += 1;
			m_MaxStar = int.Parse(dataArray[index]); index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValueList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValueList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValueList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValueList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrIdList.Add(int.Parse(dataArray[index]));index += 1;
			m_AttrValueList.Add(int.Parse(dataArray[index]));index += 1;
			m_Tips = dataArray[index]; index += 1;
			m_SellPrice = int.Parse(dataArray[index]); index += 1;
			m_GetPathID = int.Parse(dataArray[index]); index += 1;
			m_SystemRemind = int.Parse(dataArray[index]); index += 1;
			m_DropModle = dataArray[index]; index += 1;

		mIsInit = true;
		// Drops the raw row once it is parsed; mIsInit now stops any further Init calls.
		dataRow = string.Empty;
		}
			}
}
