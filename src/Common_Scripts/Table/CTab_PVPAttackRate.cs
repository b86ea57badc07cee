/*
 * Parses a four-column tab-separated row into an ID, a minimum and maximum attack value and a
 * float rate, either in Load or lazily on the first getter call when DataProvider.IsDelayLoad is
 * set. The three non-ID getters share one mIsInit flag, so reading any of them parses all three.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_PVPAttackRate : IDataUnit
	{
		#region 字段
		/// <summary>
		/// 专精系别前缀
		/// </summary>
		private int m_ID;
		/// <summary>
		/// 最小攻击力区间
		/// </summary>
		private int m_MinAttack;
		/// <summary>
		/// 最大攻击力区间
		/// </summary>
		private int m_MaxAttack;
		/// <summary>
		/// PVP变量
		/// </summary>
		private float m_PVPAttackRate;

		/// <summary>
		/// 专精系别前缀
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
		/// 最小攻击力区间
		/// </summary>
		public int MinAttack
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_MinAttack;
			}
			set
			{
				m_MinAttack = value;
			}
		}

		/// <summary>
		/// 最大攻击力区间
		/// </summary>
		public int MaxAttack
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_MaxAttack;
			}
			set
			{
				m_MaxAttack = value;
			}
		}

		/// <summary>
		/// PVP变量
		/// </summary>
		public float PVPAttackRate
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_PVPAttackRate;
			}
			set
			{
				m_PVPAttackRate = value;
			}
		}

        string dataRow = string.Empty;

        bool mIsInit = false;

		/// <summary>
		/// 加载PVP变量表数据
		/// </summary>
        public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] column = dataRow.Split('\t');
            {
				m_ID = int.Parse(column[0]);
				// MinAttack and MaxAttack are stored as read; nothing here checks that the minimum
				// does not exceed the maximum.
				m_MinAttack = int.Parse(column[1]);
				m_MaxAttack = int.Parse(column[2]);
				// The rate uses the invariant culture, so a cell such as "0.85" reads as 0.85
				// whatever the machine's locale.
				m_PVPAttackRate = float.Parse(column[3], CultureInfo.InvariantCulture);
            }
            mIsInit = true;
		}

		#endregion 字段

		/// <summary>
		/// 获取PVP变量表数据ID
		/// </summary>
		public int GetId()
		{
			return ID;
		}

        private void Init()
        {
            string[] column = this.dataRow.Split('\t');
            {
				m_MinAttack = int.Parse(column[1]);
				m_MaxAttack = int.Parse(column[2]);
				m_PVPAttackRate = float.Parse(column[3], CultureInfo.InvariantCulture);
            }
            mIsInit = true;
            // Once cleared, the row cannot be reparsed; the fields now hold the only copy of the
            // parsed values.
            this.dataRow = string.Empty;
        }

    }

    public class Tab_PVPAttackRateProvider : DataInstance<Tab_PVPAttackRate>
    { }
}
