/*
 * Holds one row of the skin table, parsed from a tab-separated text line. Load either parses all
 * 18 columns at once or, when DataProvider.IsDelayLoad is set, stores the text and reads only the
 * leading ID. Every other getter calls Init on its first read after a delayed Load. Init fills the
 * remaining fields from the stored text, marks the row parsed and clears the text. Four
 * consecutive columns are gathered into PartColorIDList rather than separate fields, and one
 * column becomes a bool through a case-insensitive text test.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 说明：皮肤表
	/// </summary>
	public class Tab_PlayerSkinBase : IDataUnit
	{
		#region 属性
		/// <summary>
		/// Raw row text between a delayed Load and the first Init; it is empty at all other times.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Guards every getter except ID; true after the eager branch of Load or after Init.
		/// </summary>
		private bool mIsInit = false;

		/// <summary>
		/// 皮肤编号(唯一标识)
		/// </summary>
		private int m_ID;

		/// <summary>
		/// 皮肤名称
		/// </summary>
		private string m_Name;

		/// <summary>
		/// 排序
		/// </summary>
		private int m_Sort;

		/// <summary>
		/// 职业限制
		/// </summary>
		private int m_OccupationLimit;

		/// <summary>
		/// 性别限制
		/// </summary>
		private int m_SexLimit;

		/// <summary>
		/// 装备系统类型
		/// </summary>
		private int m_EquipType;

		/// <summary>
		/// 模型编号
		/// </summary>
		private int m_ModelID;

		/// <summary>
		/// 默认颜色设置上线
		/// </summary>
		private List<int> m_PartColorIDList = new List<int>();

		/// <summary>
		/// 部件数量
		/// </summary>
		private int m_PartsNumber;

		/// <summary>
		/// 自动获得类型
		/// </summary>
		private int m_LimitType;

		/// <summary>
		/// 自动获得条件
		/// </summary>
		private int m_LimitValue;

		/// <summary>
		/// 消耗皮肤获得物品ID
		/// </summary>
		private int m_UnLockItemId;

		/// <summary>
		/// 获得是否佩戴
		/// </summary>
		private bool m_EquipOnGet;

		/// <summary>
		/// 转化皮肤熟练度
		/// </summary>
		private int m_AvatarExp;

		/// <summary>
		/// 自动获得限时
		/// </summary>
		private int m_ExpireDays;

		/// <summary>
		/// 皮肤编号(唯一标识)
		/// </summary>
		public int ID
		{
			// Both branches of Load fill the ID, so reading it never forces the rest of the row to
			// be parsed.
			get { return m_ID; }
			set { m_ID = value; }
		}

		/// <summary>
		/// 皮肤名称
		/// </summary>
		public string Name
		{
			get 
			{
				if (!mIsInit)
				{
					// The first read after a delayed Load parses the whole row. Setters leave
					// mIsInit false, so a value set before this point is overwritten here.
					Init();
				}
				return m_Name; 
			}
			set { m_Name = value; }
		}

		/// <summary>
		/// 排序
		/// </summary>
		public int Sort
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Sort; 
			}
			set { m_Sort = value; }
		}

		/// <summary>
		/// 职业限制
		/// </summary>
		public int OccupationLimit
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_OccupationLimit; 
			}
			set { m_OccupationLimit = value; }
		}

		/// <summary>
		/// 性别限制
		/// </summary>
		public int SexLimit
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_SexLimit; 
			}
			set { m_SexLimit = value; }
		}

		/// <summary>
		/// 装备系统类型
		/// </summary>
		public int EquipType
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_EquipType; 
			}
			set { m_EquipType = value; }
		}

		/// <summary>
		/// 模型编号
		/// </summary>
		public int ModelID
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ModelID; 
			}
			set { m_ModelID = value; }
		}

		/// <summary>
		/// 默认颜色设置上线
		/// </summary>
		public List<int> PartColorIDList
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				// Returns the stored list itself, so changes a caller makes to it are seen by
				// every later reader of this row.
				return m_PartColorIDList; 
			}
			set { m_PartColorIDList = value; }
		}

		/// <summary>
		/// 部件数量
		/// </summary>
		public int PartsNumber
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_PartsNumber; 
			}
			set { m_PartsNumber = value; }
		}

		/// <summary>
		/// 自动获得类型
		/// </summary>
		public int LimitType
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_LimitType; 
			}
			set { m_LimitType = value; }
		}

		/// <summary>
		/// 自动获得条件
		/// </summary>
		public int LimitValue
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_LimitValue; 
			}
			set { m_LimitValue = value; }
		}

		/// <summary>
		/// 消耗皮肤获得物品ID
		/// </summary>
		public int UnLockItemId
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_UnLockItemId; 
			}
			set { m_UnLockItemId = value; }
		}

		/// <summary>
		/// 获得是否佩戴
		/// </summary>
		public bool EquipOnGet
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_EquipOnGet; 
			}
			set { m_EquipOnGet = value; }
		}

		/// <summary>
		/// 转化皮肤熟练度
		/// </summary>
		public int AvatarExp
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_AvatarExp; 
			}
			set { m_AvatarExp = value; }
		}

		/// <summary>
		/// 自动获得限时
		/// </summary>
		public int ExpireDays
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ExpireDays; 
			}
			set { m_ExpireDays = value; }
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
				// Parses only the text up to the first tab, for example "12\tRed…" gives ID 12. A
				// row without a tab makes IndexOf return -1, and Substring then throws.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				// Needs at least 18 cells: 0 ID, 1 Name kept as text, 2 to 6 integers, 7 to 10 the
				// colour list, 11 to 14 integers, 15 a bool, and 16 to 17 integers. Missing cells
				// throw IndexOutOfRangeException.
				string[] strArr = dataRow.Split('\t');

				m_ID = int.Parse(strArr[0]);
				m_Name = strArr[1];
				m_Sort = int.Parse(strArr[2]);
				m_OccupationLimit = int.Parse(strArr[3]);
				m_SexLimit = int.Parse(strArr[4]);
				m_EquipType = int.Parse(strArr[5]);
				m_ModelID = int.Parse(strArr[6]);
				// Columns 7, 8, 9 and 10 are appended in that order, so PartColorIDList[0] comes
				// from column 7 and PartColorIDList[3] from column 10.
				m_PartColorIDList.Add(int.Parse(strArr[7]));
				m_PartColorIDList.Add(int.Parse(strArr[8]));
				m_PartColorIDList.Add(int.Parse(strArr[9]));
				m_PartColorIDList.Add(int.Parse(strArr[10]));
				m_PartsNumber = int.Parse(strArr[11]);
				m_LimitType = int.Parse(strArr[12]);
				m_LimitValue = int.Parse(strArr[13]);
				m_UnLockItemId = int.Parse(strArr[14]);
				// Any casing of "true" gives true; every other text, including "1" or an empty
				// cell, gives false rather than throwing.
				m_EquipOnGet = strArr[15].ToUpper().Equals("TRUE") ? true : false;
				m_AvatarExp = int.Parse(strArr[16]);
				m_ExpireDays = int.Parse(strArr[17]);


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
	    /// Parses columns 1 to 17 exactly as the eager branch of Load does. Column 0 is skipped
	    /// because the ID is already set.
	    /// </summary>
	    private void Init()
	    {
            string[] strArr = dataRow.Split('\t');

		    m_Name = strArr[1];
		    
			m_Sort = int.Parse(strArr[2]);
		    
			m_OccupationLimit = int.Parse(strArr[3]);
		    
			m_SexLimit = int.Parse(strArr[4]);
		    
			m_EquipType = int.Parse(strArr[5]);
		    
			m_ModelID = int.Parse(strArr[6]);
		    
				// Appends to the list, which is still empty here because only this method and the
				// eager branch of Load add to it, and mIsInit stops Init from running twice.
				m_PartColorIDList.Add(int.Parse(strArr[7]));
			    m_PartColorIDList.Add(int.Parse(strArr[8]));
			    m_PartColorIDList.Add(int.Parse(strArr[9]));
			    m_PartColorIDList.Add(int.Parse(strArr[10]));
		    
			m_PartsNumber = int.Parse(strArr[11]);
		    
			m_LimitType = int.Parse(strArr[12]);
		    
			m_LimitValue = int.Parse(strArr[13]);
		    
			m_UnLockItemId = int.Parse(strArr[14]);
		    
			// Same case-insensitive test as in Load: "TRUE", "True" and "true" all give true.
			m_EquipOnGet = strArr[15].ToUpper().Equals("TRUE") ? true : false;
		    
			m_AvatarExp = int.Parse(strArr[16]);
		    
			m_ExpireDays = int.Parse(strArr[17]);
		    

            mIsInit = true;
            // Clearing the text releases it. mIsInit is already true, so Init will not be called
            // on the empty string.
            dataRow = string.Empty;
	    }
		#endregion
	}
}
