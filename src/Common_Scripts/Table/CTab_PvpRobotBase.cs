/*
 * Parses an 18-column tab-separated row into an ID, two integers, an X/Z float position, an
 * integer with a five-entry integer parameter list, an unsplit text field, another integer, long
 * minimum and maximum combat values, integer level bounds and a day count. Load reads the ID in
 * every case and, unless DataProvider.IsDelayLoad is set, the other columns too; otherwise the
 * first call to any non-ID getter runs Init, which parses columns 1 to 17 once and then clears the
 * stored row.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_PvpRobotBase : IDataUnit
	{
		#region 字段
		/// <summary>
		/// 编号
		/// </summary>
		private int m_ID;
		/// <summary>
		/// 召唤假人物品的类型
		/// </summary>
		private int m_Type;
		/// <summary>
		/// 召唤场景
		/// </summary>
		private int m_SceneID;
		/// <summary>
		/// 召唤假人的X
		/// </summary>
		private float m_PosX;
		/// <summary>
		/// 召唤假人的Z
		/// </summary>
		private float m_PosZ;
		/// <summary>
		/// 刷新类型
		/// </summary>
		private int m_RefreshType;
		/// <summary>
		/// 怪物ID
		/// </summary>
		private string m_BossList;
        /// <summary>
        /// Filled from columns 7 to 11, giving five entries in column order after one parse;
        /// RefreshParamList[0] is column 7 and RefreshParamList[4] is column 11.
        /// </summary>
        private List<int> m_RefreshParamList = new List<int>();
		/// <summary>
		/// 假人AI
		/// </summary>
		private int m_PvpRobotAiID;
		/// <summary>
		/// 最小战力
		/// </summary>
		private long m_MinRobotCombat;
		/// <summary>
		/// 最大战力
		/// </summary>
		private long m_MaxRobotCombat;
		/// <summary>
		/// 最低等级
		/// </summary>
		private int m_MinRobotLevel;
		/// <summary>
		/// 最高等级
		/// </summary>
		private int m_MaxRobotLevel;
		/// <summary>
		/// 开服天数
		/// </summary>
		private int m_OpenServerDay;

		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		/// <summary>
		/// 召唤假人物品的类型
		/// </summary>
		public int Type
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Type;
			}
			// As with every setter here, assigning before the first getter in delay mode leaves
			// mIsInit false, so Init later overwrites the assigned value.
			set
			{
				m_Type = value;
			}
		}

		/// <summary>
		/// 召唤场景
		/// </summary>
		public int SceneID
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_SceneID;
			}
			set
			{
				m_SceneID = value;
			}
		}

		/// <summary>
		/// 召唤假人的X
		/// </summary>
		public float PosX
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_PosX;
			}
			set
			{
				m_PosX = value;
			}
		}

		/// <summary>
		/// 召唤假人的Z
		/// </summary>
		public float PosZ
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_PosZ;
			}
			set
			{
				m_PosZ = value;
			}
		}

		/// <summary>
		/// 刷新类型
		/// </summary>
		public int RefreshType
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_RefreshType;
			}
			set
			{
				m_RefreshType = value;
			}
		}

		/// <summary>
		/// 怪物ID
		/// </summary>
		public string BossList
		{
			get
			{
				if (!mIsInit)
					Init();
				// Returns column 6 as one unsplit string.
				return m_BossList;
			}
			set
			{
				m_BossList = value;
			}
		}

        /// <summary>
        /// 刷新参数
        /// </summary>
        public List<int> RefreshParamList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_RefreshParamList; 
            }
            set { m_RefreshParamList = value; }
        }

		/// <summary>
		/// 假人AI
		/// </summary>
		public int PvpRobotAiID
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_PvpRobotAiID;
			}
			set
			{
				m_PvpRobotAiID = value;
			}
		}

		/// <summary>
		/// 最小战力
		/// </summary>
		public long MinRobotCombat
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_MinRobotCombat;
			}
			set
			{
				m_MinRobotCombat = value;
			}
		}

		/// <summary>
		/// 最大战力
		/// </summary>
		public long MaxRobotCombat
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_MaxRobotCombat;
			}
			set
			{
				m_MaxRobotCombat = value;
			}
		}

		/// <summary>
		/// 最低等级
		/// </summary>
		public int MinRobotLevel
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_MinRobotLevel;
			}
			set
			{
				m_MinRobotLevel = value;
			}
		}

		/// <summary>
		/// 最高等级
		/// </summary>
		public int MaxRobotLevel
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_MaxRobotLevel;
			}
			set
			{
				m_MaxRobotLevel = value;
			}
		}

		/// <summary>
		/// 开服天数
		/// </summary>
		public int OpenServerDay
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_OpenServerDay;
			}
			set
			{
				m_OpenServerDay = value;
			}
		}

        string dataRow = string.Empty;

        bool mIsInit = false;

		/// <summary>
		/// 加载召唤假人数据数据
		/// </summary>
        public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row starting "101\t2\t..." gives ID 101; the other 17 columns stay unparsed in
                // dataRow.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // The row must have at least 18 columns (indexes 0 to 17); more are ignored, and any
            // missing or malformed cell throws before mIsInit is set.
            string[] column = dataRow.Split('\t');
            {
				m_ID = int.Parse(column[0]);
				m_Type = int.Parse(column[1]);
				m_SceneID = int.Parse(column[2]);
				// Float columns use the invariant culture, so "105.5" reads as 105.5 regardless of
				// locale; int and long columns use the current culture.
				m_PosX = float.Parse(column[3], CultureInfo.InvariantCulture);
				m_PosZ = float.Parse(column[4], CultureInfo.InvariantCulture);
				m_RefreshType = int.Parse(column[5]);
				m_BossList = column[6];
				m_RefreshParamList.Add(int.Parse(column[7]));
				m_RefreshParamList.Add(int.Parse(column[8]));
				m_RefreshParamList.Add(int.Parse(column[9]));
				m_RefreshParamList.Add(int.Parse(column[10]));
				m_RefreshParamList.Add(int.Parse(column[11]));
				m_PvpRobotAiID = int.Parse(column[12]);
				// Parsed with long.Parse, so values beyond the int range, such as 3000000000, are
				// kept without overflow.
				m_MinRobotCombat = long.Parse(column[13]);
				m_MaxRobotCombat = long.Parse(column[14]);
				// Level and combat bounds are stored as read, with no check that each minimum is
				// at most its maximum.
				m_MinRobotLevel = int.Parse(column[15]);
				m_MaxRobotLevel = int.Parse(column[16]);
				m_OpenServerDay = int.Parse(column[17]);
            }
            mIsInit = true;
		}

		#endregion 字段

		/// <summary>
		/// 获取召唤假人数据数据ID
		/// </summary>
		public int GetId()
		{
			return ID;
		}

        /// <summary>
        /// Mirrors the eager branch of Load for columns 1 to 17; a column added to one path has to
        /// be added to the other or delay mode and eager mode will give different values.
        /// </summary>
        private void Init()
        {
            string[] column = this.dataRow.Split('\t');
            {
				m_Type = int.Parse(column[1]);
				m_SceneID = int.Parse(column[2]);
				m_PosX = float.Parse(column[3], CultureInfo.InvariantCulture);
				m_PosZ = float.Parse(column[4], CultureInfo.InvariantCulture);
				m_RefreshType = int.Parse(column[5]);
				m_BossList = column[6];
				m_RefreshParamList.Add(int.Parse(column[7]));
				m_RefreshParamList.Add(int.Parse(column[8]));
				m_RefreshParamList.Add(int.Parse(column[9]));
				m_RefreshParamList.Add(int.Parse(column[10]));
				m_RefreshParamList.Add(int.Parse(column[11]));
				m_PvpRobotAiID = int.Parse(column[12]);
				m_MinRobotCombat = long.Parse(column[13]);
				m_MaxRobotCombat = long.Parse(column[14]);
				m_MinRobotLevel = int.Parse(column[15]);
				m_MaxRobotLevel = int.Parse(column[16]);
				m_OpenServerDay = int.Parse(column[17]);
            }
            mIsInit = true;
            // The row text is released only after every field is filled and mIsInit is set.
            this.dataRow = string.Empty;
        }

    }

    public class Tab_PvpRobotBaseProvider : DataInstance<Tab_PvpRobotBase>
    { }
}
