/*
 * Turns a six-column tab-separated row into an Id, an X and Z float position, a wait time and two
 * further integers. Load always parses the Id; the other five values are read either right away
 * or, when DataProvider.IsDelayLoad is set, by Init on the first call to any of their getters,
 * after which the saved row is emptied.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_NpcPatrolPath : IDataUnit
	{
		#region 字段
		/// <summary>
		/// 编号
		/// </summary>
		private int m_Id;
		/// <summary>
		/// 路点Posx
		/// </summary>
		private float m_PosX;
		/// <summary>
		/// 路点PosZ
		/// </summary>
		private float m_PosZ;
		/// <summary>
		/// 路点等待时间，单位毫秒
		/// </summary>
		private int m_WaitTime;
		/// <summary>
		/// 路点泡泡文本
		/// </summary>
		private int m_PaoPao;
		/// <summary>
		/// 下一个路点编号
		/// </summary>
		private int m_NextId;

		/// <summary>
		/// 编号
		/// </summary>
		public int Id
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
		/// 路点Posx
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
		/// 路点PosZ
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
		/// 路点等待时间，单位毫秒
		/// </summary>
		public int WaitTime
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_WaitTime;
			}
			set
			{
				m_WaitTime = value;
			}
		}

		/// <summary>
		/// 路点泡泡文本
		/// </summary>
		public int PaoPao
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_PaoPao;
			}
			set
			{
				m_PaoPao = value;
			}
		}

		/// <summary>
		/// 下一个路点编号
		/// </summary>
		public int NextId
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_NextId;
			}
			set
			{
				m_NextId = value;
			}
		}

        string dataRow = string.Empty;

        bool mIsInit = false;

		/// <summary>
		/// 加载NPC寻路路点数据数据
		/// </summary>
        public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads the key as the text before the first tab, so "12\t3.5\t-4\t1000\t0\t13"
                // gives Id 12 without touching the other columns.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Columns past index 5 are ignored; fewer than six columns throw
            // IndexOutOfRangeException at the first missing index, before mIsInit is set.
            string[] column = dataRow.Split('\t');
            {
				m_Id = int.Parse(column[0]);
				// Floats use the invariant culture, so "3.5" parses as 3.5 on any system locale,
				// while the int columns use the current culture's number rules.
				m_PosX = float.Parse(column[1], CultureInfo.InvariantCulture);
				m_PosZ = float.Parse(column[2], CultureInfo.InvariantCulture);
				m_WaitTime = int.Parse(column[3]);
				m_PaoPao = int.Parse(column[4]);
				m_NextId = int.Parse(column[5]);
            }
            mIsInit = true;
		}

		#endregion 字段

		/// <summary>
		/// 获取NPC寻路路点数据数据ID
		/// </summary>
		public int GetId()
		{
			return Id;
		}

        private void Init()
        {
            string[] column = this.dataRow.Split('\t');
            {
                // These column indexes must match Load's eager branch, since both paths fill the
                // same fields from the same row layout.
                m_PosX = float.Parse(column[1], CultureInfo.InvariantCulture);
                m_PosZ = float.Parse(column[2], CultureInfo.InvariantCulture);
                m_WaitTime = int.Parse(column[3]);
                m_PaoPao = int.Parse(column[4]);
                m_NextId = int.Parse(column[5]);
            }
            mIsInit = true;
            this.dataRow = string.Empty;
        }

    }

    public class Tab_NpcPatrolPathProvider : DataInstance<Tab_NpcPatrolPath>
    { }
}
