/*
 * Turns one tab-separated table row into a record with a name, an icon, several integer fields,
 * two flags, six attribute id and value pairs, a description, a drop model name and an integer
 * SystemRemind value. Load parses the whole row unless DataProvider.IsDelayLoad is set. In that
 * case it keeps the row and parses only the leading ID, and the first read of any other property
 * runs Init to parse columns 1 to 26 and clear the row. The mIsInit flag ties Load, Init and the
 * getters together.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_OldGodDiamondBase : IDataUnit
	{
		private int m_ID;
		public int ID { 
			get{
				return m_ID;
			}
			set{
				 m_ID = value;
			}
		}
		private string m_Name;
		public string Name { 
			get{
				if(!mIsInit)Init();
				return m_Name;
			}
			set{
				 m_Name = value;
			}
		}
		private string m_Icon;
		public string Icon { 
			get{
				if(!mIsInit)Init();
				return m_Icon;
			}
			set{
				 m_Icon = value;
			}
		}
		private int m_GodId;
		public int GodId { 
			get{
				if(!mIsInit)Init();
				return m_GodId;
			}
			set{
				 m_GodId = value;
			}
		}
		private int m_Type;
		public int Type { 
			get{
				if(!mIsInit)Init();
				return m_Type;
			}
			set{
				 m_Type = value;
			}
		}
		private int m_Step;
		public int Step { 
			get{
				if(!mIsInit)Init();
				return m_Step;
			}
			set{
				 m_Step = value;
			}
		}
		private int m_Quality;
		public int Quality { 
			get{
				if(!mIsInit)Init();
				return m_Quality;
			}
			set{
				 m_Quality = value;
			}
		}
		/// <summary>
		/// Flags are true only when the column reads TRUE ignoring case, so "true" and "True" give
		/// true, while "1", "yes" or an empty column give false rather than an error.
		/// </summary>
		private bool m_IsBind;
		public bool IsBind { 
			get{
				if(!mIsInit)Init();
				return m_IsBind;
			}
			set{
				 m_IsBind = value;
			}
		}
		private bool m_CanAuction;
		public bool CanAuction { 
			get{
				if(!mIsInit)Init();
				return m_CanAuction;
			}
			set{
				 m_CanAuction = value;
			}
		}
		private int m_SuitId;
		public int SuitId { 
			get{
				if(!mIsInit)Init();
				return m_SuitId;
			}
			set{
				 m_SuitId = value;
			}
		}
		private int m_Decompose;
		public int Decompose { 
			get{
				if(!mIsInit)Init();
				return m_Decompose;
			}
			set{
				 m_Decompose = value;
			}
		}
		/// <summary>
		/// Filled with BaseAttrValueList from alternating columns 11 to 22: ids come from odd
		/// columns 11, 13 and so on up to 21, and values from the even column after each. Both
		/// lists get six entries, and index 0 pairs columns 11 and 12.
		/// </summary>
		private List<int> m_BaseAttrIdList = new List<int>();
		public List<int> BaseAttrIdList { 
			get{
				if(!mIsInit)Init();
				return m_BaseAttrIdList;
			}
			set{
				 m_BaseAttrIdList = value;
			}
		}
		private List<int> m_BaseAttrValueList = new List<int>();
		public List<int> BaseAttrValueList { 
			get{
				if(!mIsInit)Init();
				return m_BaseAttrValueList;
			}
			set{
				 m_BaseAttrValueList = value;
			}
		}
		private int m_GetPathId;
		public int GetPathId { 
			get{
				if(!mIsInit)Init();
				return m_GetPathId;
			}
			set{
				 m_GetPathId = value;
			}
		}
		private string m_Describe;
		public string Describe { 
			get{
				if(!mIsInit)Init();
				return m_Describe;
			}
			set{
				 m_Describe = value;
			}
		}
		/// <summary>
		/// Kept as the raw column text, like Name, Icon and Describe; string columns are never
		/// parsed or checked.
		/// </summary>
		private string m_DropModle;
		public string DropModle { 
			get{
				if(!mIsInit)Init();
				return m_DropModle;
			}
			set{
				 m_DropModle = value;
			}
		}
		private int m_SystemRemind;
		public int SystemRemind { 
			get{
				if(!mIsInit)Init();
				return m_SystemRemind;
			}
			set{
				 m_SystemRemind = value;
			}
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				// A row with no tab makes IndexOf return -1 and Substring throw
				// ArgumentOutOfRangeException.
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else{
				// Fields are read by fixed position up to index 26, so the row needs at least 27
				// columns; extra columns are ignored.
				string[] strSplitArr = dataRow.Split('\t');
				m_ID = int.Parse(strSplitArr[0]);
				m_Name = strSplitArr[1];
				m_Icon = strSplitArr[2];
				m_GodId = int.Parse(strSplitArr[3]);
				m_Type = int.Parse(strSplitArr[4]);
				m_Step = int.Parse(strSplitArr[5]);
				m_Quality = int.Parse(strSplitArr[6]);
				m_IsBind = strSplitArr[7].ToUpper().Equals("TRUE");
				m_CanAuction = strSplitArr[8].ToUpper().Equals("TRUE");
				m_SuitId = int.Parse(strSplitArr[9]);
				m_Decompose = int.Parse(strSplitArr[10]);
				m_BaseAttrIdList.Add(int.Parse(strSplitArr[11]));
				m_BaseAttrValueList.Add(int.Parse(strSplitArr[12]));
				m_BaseAttrIdList.Add(int.Parse(strSplitArr[13]));
				m_BaseAttrValueList.Add(int.Parse(strSplitArr[14]));
				m_BaseAttrIdList.Add(int.Parse(strSplitArr[15]));
				m_BaseAttrValueList.Add(int.Parse(strSplitArr[16]));
				m_BaseAttrIdList.Add(int.Parse(strSplitArr[17]));
				m_BaseAttrValueList.Add(int.Parse(strSplitArr[18]));
				m_BaseAttrIdList.Add(int.Parse(strSplitArr[19]));
				m_BaseAttrValueList.Add(int.Parse(strSplitArr[20]));
				m_BaseAttrIdList.Add(int.Parse(strSplitArr[21]));
				m_BaseAttrValueList.Add(int.Parse(strSplitArr[22]));
				m_GetPathId = int.Parse(strSplitArr[23]);
				m_Describe = strSplitArr[24];
				m_DropModle = strSplitArr[25];
				m_SystemRemind = int.Parse(strSplitArr[26]);
				// Set so the lazy getters never call Init, whose Split of the empty dataRow would
				// give a single element and fail at index 1.
				mIsInit = true;
			}
		}
		public  int GetId()
		{
			return ID;
		}
		/// <summary>
		/// Completes at most once, from the first lazy getter; column 0 is skipped because Load
		/// already set m_ID from it.
		/// </summary>
		void Init()
		{
			string[] strSplitArr = dataRow.Split('\t');
			m_Name = strSplitArr[1];
			m_Icon = strSplitArr[2];
			m_GodId = int.Parse(strSplitArr[3]);
			m_Type = int.Parse(strSplitArr[4]);
			m_Step = int.Parse(strSplitArr[5]);
			m_Quality = int.Parse(strSplitArr[6]);
			m_IsBind = strSplitArr[7].ToUpper().Equals("TRUE");
			m_CanAuction = strSplitArr[8].ToUpper().Equals("TRUE");
			m_SuitId = int.Parse(strSplitArr[9]);
			m_Decompose = int.Parse(strSplitArr[10]);
			m_BaseAttrIdList.Add(int.Parse(strSplitArr[11]));
			m_BaseAttrValueList.Add(int.Parse(strSplitArr[12]));
			m_BaseAttrIdList.Add(int.Parse(strSplitArr[13]));
			m_BaseAttrValueList.Add(int.Parse(strSplitArr[14]));
			m_BaseAttrIdList.Add(int.Parse(strSplitArr[15]));
			m_BaseAttrValueList.Add(int.Parse(strSplitArr[16]));
			m_BaseAttrIdList.Add(int.Parse(strSplitArr[17]));
			m_BaseAttrValueList.Add(int.Parse(strSplitArr[18]));
			m_BaseAttrIdList.Add(int.Parse(strSplitArr[19]));
			m_BaseAttrValueList.Add(int.Parse(strSplitArr[20]));
			m_BaseAttrIdList.Add(int.Parse(strSplitArr[21]));
			m_BaseAttrValueList.Add(int.Parse(strSplitArr[22]));
			m_GetPathId = int.Parse(strSplitArr[23]);
			m_Describe = strSplitArr[24];
			m_DropModle = strSplitArr[25];
			m_SystemRemind = int.Parse(strSplitArr[26]);
			mIsInit = true;
			// Clearing the row frees its text; later reads rely on mIsInit instead.
			dataRow = string.Empty;
		}
	}


	public class Tab_OldGodDiamondBaseProvider : DataInstance<Tab_OldGodDiamondBase>
	{
    }
}
