/*
 * Holds one row of the achievement table, 22 tab-separated columns ending in three boolean flags.
 * Load parses them all at once, or under DataProvider.IsDelayLoad stores the line and parses only
 * ID. In that mode the first read of any other property runs Init to parse columns 1 to 21
 * together. Paired columns feed parallel lists, ParamList with ParamTypeList and BonusTypeList
 * with BonusIDList and BonusNumList, and the same index in each list belongs to one entry.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 成就表
    /// </summary>
    public class Tab_AchievementBase : IDataUnit
    {
        #region 属性
        /// <summary>
        /// 成就ID
        /// </summary>
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 成就名
        /// </summary>
        private string m_Name;
        public string Name
        {
            get 
			{ 
				// On a delayed row, the first read of any non-ID property parses all 21 remaining
				// columns, not just Name.
				if(!mIsInit) Init();
				return m_Name; 
			}
            set { m_Name = value; }
        }

        /// <summary>
        /// 成就StrDictID
        /// </summary>
        private int m_StrDictID;
        public int StrDictID
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_StrDictID; 
			}
            set { m_StrDictID = value; }
        }

        /// <summary>
        /// 成就图标
        /// </summary>
        private string m_Icon;
        public string Icon
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_Icon; 
			}
            set { m_Icon = value; }
        }

        /// <summary>
        /// 成就类型
        ///             0：表示条件类
        ///             1：表示纪录类
        /// </summary>
        private int m_Type;
        public int Type
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_Type; 
			}
            set { m_Type = value; }
        }

        /// <summary>
        /// 成就目标数量
        /// </summary>
        private long m_GoalNum;
        /// <summary>
        /// GoalNum is a long, so targets beyond int range, such as 3000000000, load without
        /// overflow.
        /// </summary>
        public long GoalNum
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_GoalNum; 
			}
            set { m_GoalNum = value; }
        }

        /// <summary>
        /// 条件参数列表
        /// </summary>
        private List<long> m_ParamList = new List<long>();
        /// <summary>
        /// Both lists get two items: parameters from columns 6 and 8, and their types from columns
        /// 7 and 9.
        /// </summary>
        public List<long> ParamList
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_ParamList; 
			}
            set { m_ParamList = value; }
        }

        /// <summary>
        /// 条件参数描述列表
        /// </summary>
        private List<int> m_ParamTypeList = new List<int>();
        public List<int> ParamTypeList
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_ParamTypeList; 
			}
            set { m_ParamTypeList = value; }
        }

        /// <summary>
        /// 奖励类型列表
        /// </summary>
        private List<int> m_BonusTypeList = new List<int>();
        /// <summary>
        /// Each bonus list gets two items, the first bonus from columns 10, 11 and 12 and the
        /// second from 13, 14 and 15.
        /// </summary>
        public List<int> BonusTypeList
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_BonusTypeList; 
			}
            set { m_BonusTypeList = value; }
        }

        /// <summary>
        /// 奖励ID列表
        /// </summary>
        private List<int> m_BonusIDList = new List<int>();
        public List<int> BonusIDList
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_BonusIDList; 
			}
            set { m_BonusIDList = value; }
        }

        /// <summary>
        /// 奖励数量列表
        /// </summary>
        private List<int> m_BonusNumList = new List<int>();
        public List<int> BonusNumList
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_BonusNumList; 
			}
            set { m_BonusNumList = value; }
        }

        /// <summary>
        /// 获得成就点数
        /// </summary>
        private int m_AchievementPoint;
        public int AchievementPoint
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_AchievementPoint; 
			}
            set { m_AchievementPoint = value; }
        }

        /// <summary>
        /// 类ID
        /// </summary>
        private int m_ClassID;
        public int ClassID
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_ClassID; 
			}
            set { m_ClassID = value; }
        }

        /// <summary>
        /// 子类ID
        /// </summary>
        private int m_SubClassID;
        public int SubClassID
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_SubClassID; 
			}
            set { m_SubClassID = value; }
        }

        /// <summary>
        /// 是否客户端显示
        /// </summary>
        private bool m_ShowAtClient;
        public bool ShowAtClient
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_ShowAtClient; 
			}
            set { m_ShowAtClient = value; }
        }

        /// <summary>
        /// 是否传系统喇叭
        /// </summary>
        private bool m_IsSendSystemShout;
        public bool IsSendSystemShout
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_IsSendSystemShout; 
			}
            set { m_IsSendSystemShout = value; }
        }

        /// <summary>
        /// 是否同步到全服服务器
        /// </summary>
        private bool m_ShowNearList;
        public bool ShowNearList
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_ShowNearList; 
			}
            set { m_ShowNearList = value; }
        }
        # endregion
        #region func
        /// <summary>
		/// 加载数据源表的一行记录
		/// </summary>
		public void Load(string dataRow) 
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;

				// Only ID is parsed now, so "101\t..." gives ID 101 and the other 21 columns wait
				// for Init. A bad cell there fails at the first read, not here.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				
				
			}
			else
			{
				string[] line = dataRow.Split('\t');
				
				m_ID = int.Parse(line[0]);
				
				m_Name = line[1];
				
				m_StrDictID = int.Parse(line[2]);
				
				m_Icon = line[3];
				
				m_Type = int.Parse(line[4]);
				
				// long.Parse accepts values up to 9223372036854775807, and a larger value throws
				// OverflowException.
				m_GoalNum = long.Parse(line[5]);
				
				// Parameters and their types interleave: column 6 is a value, 7 its type, 8 the
				// second value and 9 its type.
				m_ParamList.Add(long.Parse(line[6]));
				
				m_ParamTypeList.Add(int.Parse(line[7]));
				
				m_ParamList.Add(long.Parse(line[8]));
				
				m_ParamTypeList.Add(int.Parse(line[9]));
				
				// Bonus columns come in triples of type, ID and count, so BonusTypeList[1],
				// BonusIDList[1] and BonusNumList[1] come from columns 13, 14 and 15.
				m_BonusTypeList.Add(int.Parse(line[10]));
				
				m_BonusIDList.Add(int.Parse(line[11]));
				
				m_BonusNumList.Add(int.Parse(line[12]));
				
				m_BonusTypeList.Add(int.Parse(line[13]));
				
				m_BonusIDList.Add(int.Parse(line[14]));
				
				m_BonusNumList.Add(int.Parse(line[15]));
				
				m_AchievementPoint = int.Parse(line[16]);
				
				m_ClassID = int.Parse(line[17]);
				
				m_SubClassID = int.Parse(line[18]);
				
				// The text is upper-cased and compared with "TRUE": "true", "True" and "TRUE" give
				// true, while "1", "yes" or an empty cell give false without throwing.
				m_ShowAtClient = line[19].ToUpper().Equals("TRUE");
				
				m_IsSendSystemShout = line[20].ToUpper().Equals("TRUE");
				
				// Column 21 is the last one read, so a line with fewer than 22 columns throws
				// IndexOutOfRangeException.
				m_ShowNearList = line[21].ToUpper().Equals("TRUE");
				

				mIsInit = true;
			}
		}
		
        public int GetId()
        {
            return ID;
        }

		private void Init()
		{
			// Init mirrors the non-delayed branch of Load from column 1 on, so a column change
			// must be made in both places to keep the two modes giving the same row.
			string[] line = dataRow.Split('\t');
			
			m_Name = line[1];
			
			m_StrDictID = int.Parse(line[2]);
			
			m_Icon = line[3];
			
			m_Type = int.Parse(line[4]);
			
			m_GoalNum = long.Parse(line[5]);
			
			// The lists are appended to, so each holds two items only while Init runs just once
			// per row, which mIsInit guards.
			m_ParamList.Add(long.Parse(line[6]));
			
			m_ParamTypeList.Add(int.Parse(line[7]));
			
			m_ParamList.Add(long.Parse(line[8]));
			
			m_ParamTypeList.Add(int.Parse(line[9]));
			
			m_BonusTypeList.Add(int.Parse(line[10]));
			
			m_BonusIDList.Add(int.Parse(line[11]));
			
			m_BonusNumList.Add(int.Parse(line[12]));
			
			m_BonusTypeList.Add(int.Parse(line[13]));
			
			m_BonusIDList.Add(int.Parse(line[14]));
			
			m_BonusNumList.Add(int.Parse(line[15]));
			
			m_AchievementPoint = int.Parse(line[16]);
			
			m_ClassID = int.Parse(line[17]);
			
			m_SubClassID = int.Parse(line[18]);
			
			m_ShowAtClient = line[19].ToUpper().Equals("TRUE");
			
			m_IsSendSystemShout = line[20].ToUpper().Equals("TRUE");
			
			m_ShowNearList = line[21].ToUpper().Equals("TRUE");
			

			mIsInit = true;
			
			// The raw line is dropped after parsing, so this row keeps only the parsed fields.
			dataRow = string.Empty;
		}
		#endregion
		/// <summary>
		/// Holds the raw line only between a delayed Load and the first Init.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Stays false until every column has been parsed, either by the non-delayed Load or by
		/// Init.
		/// </summary>
		private bool mIsInit = false;
    }
	/// <summary>
	/// 成就表提供者
	/// </summary>
	public class Tab_AchievementBaseProvider : DataInstance<Tab_AchievementBase>
	{}
}
