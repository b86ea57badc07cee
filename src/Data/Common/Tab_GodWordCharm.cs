/*
 * Represents one tab-separated row of 15 columns: Id, Name, three integers, an Icon string and
 * nine integers gathered into CraftItemList. Load parses the Id in both branches. With
 * DataProvider.IsDelayLoad set, it keeps the raw row and Init parses the rest on the first read of
 * any other property; otherwise Load parses every column immediately. mIsInit tracks whether the
 * non-Id columns have been parsed.
 */
namespace Shark
{
	using System;
	using System.Collections.Generic;
		
    public class Tab_GodWordCharm : IDataUnit
	{
		/// <summary>
		/// ID
		/// </summary>
		private Int32 m_Id;
		public Int32 Id
		{
			get
			{
				return m_Id;
			}
            set
            {
             	m_Id = value;   
            }
		}
		/// <summary>
		/// 名称
		/// </summary>
		private string m_Name;
		public string Name
		{
			get{
                if (!mIsInit) Init();
				return m_Name;
            }
            set	{
             	m_Name = value;   
            }
		}
		/// <summary>
		/// 合成等级限制
		/// </summary>
		private Int32 m_CraftReq;
		public Int32 CraftReq
		{
			get{
                if (!mIsInit) Init();
				return m_CraftReq;
            }
            set	{
             	m_CraftReq = value;   
            }
		}
		/// <summary>
		/// 合成数目
		/// </summary>
		private Int32 m_CraftNum;
		public Int32 CraftNum
		{
			get{
                if (!mIsInit) Init();
				return m_CraftNum;
            }
            set	{
             	m_CraftNum = value;   
            }
		}
		/// <summary>
		/// 说明字典ID
		/// </summary>
		private Int32 m_StrDictionryID;
		public Int32 StrDictionryID
		{
			get{
                if (!mIsInit) Init();
				return m_StrDictionryID;
            }
            set	{
             	m_StrDictionryID = value;   
            }
		}
		/// <summary>
		/// 图标
		/// </summary>
		private string m_Icon;
		public string Icon
		{
			get{
                if (!mIsInit) Init();
				return m_Icon;
            }
            set	{
             	m_Icon = value;   
            }
		}
		/// <summary>
		/// Filled by appending in column order, so CraftItemList[i] comes from column 6+i; one load
		/// of a full row gives nine entries, the last from column 14.
		/// </summary>
		List<int> m_CraftItemList = new List<int>();
		string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public List<int> CraftItemList
		{
			get
			{
                if (!mIsInit) Init();
				return m_CraftItemList;
			}
			set
			{
                // Replaces the list instance; a later lazy Init appends to whichever list is
                // current at that time.
                m_CraftItemList = value;
			}
		}

		public void Load(string dataRow)
		{
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
    			string [] splitArray = dataRow.Split(new char[]{'\t'});
			    m_Id = Int32.Parse(splitArray[0]);
			    m_Name = splitArray[1];
			    m_CraftReq = Int32.Parse(splitArray[2]);
			    m_CraftNum = Int32.Parse(splitArray[3]);
			    m_StrDictionryID = Int32.Parse(splitArray[4]);
			    // Icon, like Name, is kept as the raw column string.
			    m_Icon = splitArray[5];
			    // Calling Load a second time on the same instance appends another nine entries
			    // instead of replacing them.
			    m_CraftItemList.Add(Int32.Parse(splitArray[6]));
			    m_CraftItemList.Add(Int32.Parse(splitArray[7]));
			    m_CraftItemList.Add(Int32.Parse(splitArray[8]));
			    m_CraftItemList.Add(Int32.Parse(splitArray[9]));
			    m_CraftItemList.Add(Int32.Parse(splitArray[10]));
			    m_CraftItemList.Add(Int32.Parse(splitArray[11]));
			    m_CraftItemList.Add(Int32.Parse(splitArray[12]));
			    m_CraftItemList.Add(Int32.Parse(splitArray[13]));
			    m_CraftItemList.Add(Int32.Parse(splitArray[14]));
			
              mIsInit = true;
            }
		}

        public int GetId()
        {
            return Id;
        }

        void Init() 
        {
			// Mirrors the eager branch of Load for columns 1 to 14. A row with fewer than fifteen
			// columns throws here when a property is first read.
			string [] splitArray = dataRow.Split(new char[]{'\t'});
			m_Name = splitArray[1];
			m_CraftReq = Int32.Parse(splitArray[2]);
			m_CraftNum = Int32.Parse(splitArray[3]);
			m_StrDictionryID = Int32.Parse(splitArray[4]);
			m_Icon = splitArray[5];
			m_CraftItemList.Add(Int32.Parse(splitArray[6]));
			m_CraftItemList.Add(Int32.Parse(splitArray[7]));
			m_CraftItemList.Add(Int32.Parse(splitArray[8]));
			m_CraftItemList.Add(Int32.Parse(splitArray[9]));
			m_CraftItemList.Add(Int32.Parse(splitArray[10]));
			m_CraftItemList.Add(Int32.Parse(splitArray[11]));
			m_CraftItemList.Add(Int32.Parse(splitArray[12]));
			m_CraftItemList.Add(Int32.Parse(splitArray[13]));
			m_CraftItemList.Add(Int32.Parse(splitArray[14]));
			
            mIsInit = true;
            // The stored row is cleared, so the parsed fields are the only copy kept.
            dataRow = string.Empty;
        }
	}
}
