/*
 * Holds one row of the role level attribute table, read from a tab-separated text line. Load
 * checks the shared DataProvider.IsDelayLoad switch: either it parses every column at once, or it
 * keeps the raw text and parses only the leading Id. In the delayed case, the first read of any
 * other property calls Init. Init parses the rest of the stored row, sets mIsInit and clears the
 * text. Id never triggers Init, so keying rows by Id does not force a full parse.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 说明：角色等级属性表
	/// </summary>
	public class Tab_PlayerLevelAttr : IDataUnit
	{
		#region 属性
		/// <summary>
		/// Raw row text, kept only between a delayed Load and the first Init; the eager branch of
		/// Load leaves it empty.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Set true once every column is parsed, either by the eager branch of Load or by Init;
		/// every getter except Id checks it before returning.
		/// </summary>
		private bool mIsInit = false;

		/// <summary>
		/// 唯一标志Id
		/// </summary>
		private int m_Id;

		/// <summary>
		/// 角色ID
		/// </summary>
		private string m_RoleID;

		/// <summary>
		/// 等级
		/// </summary>
		private int m_level;

		/// <summary>
		/// 最大HP
		/// </summary>
		private int m_MaxHP;

		/// <summary>
		/// 物理攻击
		/// </summary>
		private int m_PAttack;

		/// <summary>
		/// 魔法攻击
		/// </summary>
		private int m_MAttack;

		/// <summary>
		/// 士气
		/// </summary>
		private int m_PMDefense;

		/// <summary>
		/// 命中
		/// </summary>
		private int m_Hit;

		/// <summary>
		/// 闪避
		/// </summary>
		private int m_Dodge;

		/// <summary>
		/// 暴击
		/// </summary>
		private int m_Critical;

		/// <summary>
		/// 最大体力
		/// </summary>
		private int m_MaxVitality;

		/// <summary>
		/// 唯一标志Id
		/// </summary>
		public int Id
		{
			// Both branches of Load fill the Id, so this getter needs no Init check.
			get { return m_Id; }
			set { m_Id = value; }
		}

		/// <summary>
		/// 角色ID
		/// </summary>
		public string RoleID
		{
			get 
			{
				if (!mIsInit)
				{
					// The first read after a delayed Load parses the whole row here. Setters do
					// not set mIsInit, so a value set before that first read is overwritten by
					// Init.
					Init();
				}
				return m_RoleID; 
			}
			set { m_RoleID = value; }
		}

		/// <summary>
		/// 等级
		/// </summary>
		public int level
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_level; 
			}
			set { m_level = value; }
		}

		/// <summary>
		/// 最大HP
		/// </summary>
		public int MaxHP
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_MaxHP; 
			}
			set { m_MaxHP = value; }
		}

		/// <summary>
		/// 物理攻击
		/// </summary>
		public int PAttack
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_PAttack; 
			}
			set { m_PAttack = value; }
		}

		/// <summary>
		/// 魔法攻击
		/// </summary>
		public int MAttack
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_MAttack; 
			}
			set { m_MAttack = value; }
		}

		/// <summary>
		/// 士气
		/// </summary>
		public int PMDefense
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_PMDefense; 
			}
			set { m_PMDefense = value; }
		}

		/// <summary>
		/// 命中
		/// </summary>
		public int Hit
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Hit; 
			}
			set { m_Hit = value; }
		}

		/// <summary>
		/// 闪避
		/// </summary>
		public int Dodge
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Dodge; 
			}
			set { m_Dodge = value; }
		}

		/// <summary>
		/// 暴击
		/// </summary>
		public int Critical
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Critical; 
			}
			set { m_Critical = value; }
		}

		/// <summary>
		/// 最大体力
		/// </summary>
		public int MaxVitality
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_MaxVitality; 
			}
			set { m_MaxVitality = value; }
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
				// Only the text before the first tab is parsed. For a row "5\tA\t…", IndexOf gives
				// 1, Substring gives "5" and the Id is 5. A row with no tab makes IndexOf return
				// -1, and Substring then throws.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				// Columns are read by position: 0 is Id, 1 is RoleID kept as text, and 2 to 10 are
				// integers. Fewer than 11 cells throws IndexOutOfRangeException, and a non-numeric
				// cell throws FormatException.
				string[] strArr = dataRow.Split('\t');

				m_Id = int.Parse(strArr[0]);
				m_RoleID = strArr[1];
				m_level = int.Parse(strArr[2]);
				m_MaxHP = int.Parse(strArr[3]);
				m_PAttack = int.Parse(strArr[4]);
				m_MAttack = int.Parse(strArr[5]);
				m_PMDefense = int.Parse(strArr[6]);
				m_Hit = int.Parse(strArr[7]);
				m_Dodge = int.Parse(strArr[8]);
				m_Critical = int.Parse(strArr[9]);
				m_MaxVitality = int.Parse(strArr[10]);


				mIsInit = true;
			}
		}

		/// <summary>
		/// 获取Id
		/// </summary>
		/// <returns>Id</returns>
		public int GetId()
		{
			return Id;
		}
		#endregion	

		#region 实现接口
	    /// <summary>
	    /// Parses columns 1 to 10 in the same order as the eager branch of Load. It skips column 0
	    /// because Load already set the Id.
	    /// </summary>
	    private void Init()
	    {
            string[] strArr = dataRow.Split('\t');

		    m_RoleID = strArr[1];
		    
			m_level = int.Parse(strArr[2]);
		    
			m_MaxHP = int.Parse(strArr[3]);
		    
			m_PAttack = int.Parse(strArr[4]);
		    
			m_MAttack = int.Parse(strArr[5]);
		    
			m_PMDefense = int.Parse(strArr[6]);
		    
			m_Hit = int.Parse(strArr[7]);
		    
			m_Dodge = int.Parse(strArr[8]);
		    
			m_Critical = int.Parse(strArr[9]);
		    
			m_MaxVitality = int.Parse(strArr[10]);
		    

            mIsInit = true;
            // Releases the text after parsing. mIsInit is already true, so no getter calls Init
            // again on the empty string.
            dataRow = string.Empty;
	    }
		#endregion
	}
}
