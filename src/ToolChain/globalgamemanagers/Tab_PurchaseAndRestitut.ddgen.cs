/*
 * Holds one row of the purchase limit and refund table: scalar costs, a sprite name, and three
 * four-entry lists. Load either parses all 20 columns or, under DataProvider.IsDelayLoad, keeps
 * the text and reads only the leading ID. The first read of any other property then calls Init.
 * Init fills the fields and lists from the stored text in the same column order as Load, marks the
 * row parsed and clears the text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 说明：限购和返还
	/// </summary>
	public class Tab_PurchaseAndRestitut : IDataUnit
	{
		#region 属性
		/// <summary>
		/// Raw row text, kept only while parsing is deferred.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// True once all columns are parsed; checked by every getter except ID.
		/// </summary>
		private bool mIsInit = false;

		/// <summary>
		/// ID
		/// </summary>
		private int m_ID;

		/// <summary>
		/// 类型
		/// </summary>
		private int m_Type;

		/// <summary>
		/// 名称
		/// </summary>
		private List<string> m_NameDesList = new List<string>();

		/// <summary>
		/// 道具ID
		/// </summary>
		private List<int> m_ItemIDList = new List<int>();

		/// <summary>
		/// UIModelID
		/// </summary>
		private List<int> m_UIModelIDList = new List<int>();

		/// <summary>
		/// 货币类型
		/// </summary>
		private int m_CostType;

		/// <summary>
		/// 货币数量
		/// </summary>
		private int m_CostNum;

		/// <summary>
		/// 返还数量
		/// </summary>
		private int m_RestituteNum;

		/// <summary>
		/// 有效时间
		/// </summary>
		private int m_RestituteTime;

		/// <summary>
		/// 取代图片
		/// </summary>
		private string m_TipSprite;

		/// <summary>
		/// 福利达人多语言
		/// </summary>
		private int m_StrID;

		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			// Both branches of Load fill the ID, so reading it never forces a parse.
			get { return m_ID; }
			set { m_ID = value; }
		}

		/// <summary>
		/// 类型
		/// </summary>
		public int Type
		{
			get 
			{
				if (!mIsInit)
				{
					// The first read after a delayed Load parses the whole row. Setters do not set
					// mIsInit, so an earlier set value is overwritten by Init.
					Init();
				}
				return m_Type; 
			}
			set { m_Type = value; }
		}

		/// <summary>
		/// 名称
		/// </summary>
		public List<string> NameDesList
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				// Returns the stored list itself, so changes a caller makes are seen by every
				// later reader of this row.
				return m_NameDesList; 
			}
			set { m_NameDesList = value; }
		}

		/// <summary>
		/// 道具ID
		/// </summary>
		public List<int> ItemIDList
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ItemIDList; 
			}
			set { m_ItemIDList = value; }
		}

		/// <summary>
		/// UIModelID
		/// </summary>
		public List<int> UIModelIDList
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_UIModelIDList; 
			}
			set { m_UIModelIDList = value; }
		}

		/// <summary>
		/// 货币类型
		/// </summary>
		public int CostType
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_CostType; 
			}
			set { m_CostType = value; }
		}

		/// <summary>
		/// 货币数量
		/// </summary>
		public int CostNum
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_CostNum; 
			}
			set { m_CostNum = value; }
		}

		/// <summary>
		/// 返还数量
		/// </summary>
		public int RestituteNum
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_RestituteNum; 
			}
			set { m_RestituteNum = value; }
		}

		/// <summary>
		/// 有效时间
		/// </summary>
		public int RestituteTime
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_RestituteTime; 
			}
			set { m_RestituteTime = value; }
		}

		/// <summary>
		/// 取代图片
		/// </summary>
		public string TipSprite
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_TipSprite; 
			}
			set { m_TipSprite = value; }
		}

		/// <summary>
		/// 福利达人多语言
		/// </summary>
		public int StrID
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_StrID; 
			}
			set { m_StrID = value; }
		}


		#endregion

		#region Methods		
		/// <summary>
		/// 加载一条配置数据
		/// </summary>
		/// <param name="dataRow">配置数据行</param>
		public void Load(string dataRow)
		{	
			if (DataProvider.IsDelayLoad)
			{    
				this.dataRow = dataRow;
				// Parses only the text before the first tab; a row with no tab makes IndexOf
				// return -1, and Substring throws.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				// Needs 20 cells. A short row throws IndexOutOfRangeException, and a non-numeric
				// cell in an integer column throws FormatException.
				string[] strArr = dataRow.Split('\t');

				m_ID = int.Parse(strArr[0]);
				m_Type = int.Parse(strArr[1]);
				// Columns 2 to 5 are kept as text without parsing, so empty cells become empty
				// strings in the list.
				m_NameDesList.Add(strArr[2]);
				m_NameDesList.Add(strArr[3]);
				m_NameDesList.Add(strArr[4]);
				m_NameDesList.Add(strArr[5]);
				// Columns 6 to 9 fill ItemIDList in order, so ItemIDList[0] comes from column 6.
				m_ItemIDList.Add(int.Parse(strArr[6]));
				m_ItemIDList.Add(int.Parse(strArr[7]));
				m_ItemIDList.Add(int.Parse(strArr[8]));
				m_ItemIDList.Add(int.Parse(strArr[9]));
				// Columns 10 to 13 fill UIModelIDList in order, so UIModelIDList[3] comes from
				// column 13.
				m_UIModelIDList.Add(int.Parse(strArr[10]));
				m_UIModelIDList.Add(int.Parse(strArr[11]));
				m_UIModelIDList.Add(int.Parse(strArr[12]));
				m_UIModelIDList.Add(int.Parse(strArr[13]));
				m_CostType = int.Parse(strArr[14]);
				m_CostNum = int.Parse(strArr[15]);
				m_RestituteNum = int.Parse(strArr[16]);
				m_RestituteTime = int.Parse(strArr[17]);
				// Column 18 is stored as text; the cells on either side of it are integers.
				m_TipSprite = strArr[18];
				m_StrID = int.Parse(strArr[19]);


				mIsInit = true;
			}
		}

		/// <summary>
		/// 获取Id
		/// </summary>
		/// <returns>Id</returns>
		public int GetId()
		{
			return ID;
		}
		#endregion	

		#region 实现接口
	    /// <summary>
	    /// Parses columns 1 to 19 in the same order as the eager branch of Load; column 0 was
	    /// already read.
	    /// </summary>
	    private void Init()
	    {
            string[] strArr = dataRow.Split('\t');

		    m_Type = int.Parse(strArr[1]);
		    
				// Appends to lists that are still empty, because only this method and the eager
				// branch of Load add to them, and mIsInit stops Init from running again.
				m_NameDesList.Add(strArr[2]);
			    m_NameDesList.Add(strArr[3]);
			    m_NameDesList.Add(strArr[4]);
			    m_NameDesList.Add(strArr[5]);
				m_ItemIDList.Add(int.Parse(strArr[6]));
			    m_ItemIDList.Add(int.Parse(strArr[7]));
			    m_ItemIDList.Add(int.Parse(strArr[8]));
			    m_ItemIDList.Add(int.Parse(strArr[9]));
				m_UIModelIDList.Add(int.Parse(strArr[10]));
			    m_UIModelIDList.Add(int.Parse(strArr[11]));
			    m_UIModelIDList.Add(int.Parse(strArr[12]));
			    m_UIModelIDList.Add(int.Parse(strArr[13]));
		    
			m_CostType = int.Parse(strArr[14]);
		    
			m_CostNum = int.Parse(strArr[15]);
		    
			m_RestituteNum = int.Parse(strArr[16]);
		    
			m_RestituteTime = int.Parse(strArr[17]);
		    
			m_TipSprite = strArr[18];
		    
			m_StrID = int.Parse(strArr[19]);
		    

            mIsInit = true;
            // Releases the text; mIsInit is already true, so no getter calls Init on the empty
            // string.
            dataRow = string.Empty;
	    }
		#endregion
	}
}
