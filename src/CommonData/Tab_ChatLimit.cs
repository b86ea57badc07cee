/*
 * Holds one row of a seventeen-column tab-separated chat-limit table, keyed by an integer in
 * column 0. Load either parses every column at once, or, when DataProvider.IsDelayLoad is set,
 * keeps the raw text and parses only the key. Every getter except Id checks mIsInit and calls Init
 * on first access, which parses the kept text and then releases it. In delayed mode, parse errors
 * therefore show up on the first property read, not in Load.
 */
using UnityEngine;
using System.Globalization;
using Shark;

namespace Shark {
	public class Tab_ChatLimit : IDataUnit
	{
		/// <summary>
		/// The row key. Load sets it directly in both modes, which is why its getter does not
		/// trigger Init.
		/// </summary>
		private int m_Id;
		///<summary>
		///ID
		///</summary>
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		
		/// <summary>
		/// Kept as the raw cell text with no parsing, as FontColor is, so an empty cell yields an
		/// empty string.
		/// </summary>
		private string m_Name;
		///<summary>
		///字段名字（配置表格用）
		///</summary>
		public string Name
		{
			get
			{
                if (!mIsInit) Init();
				return m_Name;
			}
			set { m_Name = value; }
		}

		private int m_LevelLimit;
		///<summary>
		///发言等级
		///</summary>
		public int LevelLimit
		{
			get
			{
                if (!mIsInit) Init();
				return m_LevelLimit;
			}
			set { m_LevelLimit = value; }
		}

		private int m_TimeLimit;
		///<summary>
		///发言冷却时间（毫秒）
		///</summary>
		public int TimeLimit     
		{
			get
			{
                if (!mIsInit) Init();
				return m_TimeLimit;
			}
			set { m_TimeLimit = value; }
		}

		private int m_ItemLimit;
		///<summary>
		///发言需要消耗的道具Id
		///</summary>
		public int ItemLimit     
		{
			get
			{
                if (!mIsInit) Init();
				return m_ItemLimit;
			}
			set { m_ItemLimit = value; }
		}

		private int m_UseItemNumber;
		///<summary>
		///道具消耗数量
		///</summary>
		public int UseItemNumber     
		{
			get
			{
                if (!mIsInit) Init();
				return m_UseItemNumber;
			}
			set { m_UseItemNumber = value; }
		}

		private int m_VitalityLimit;
		///<summary>
		///活力消耗
		///</summary>
		public int VitalityLimit     
		{
			get
			{
                if (!mIsInit) Init();
				return m_VitalityLimit;
			}
			set { m_VitalityLimit = value; }
		}

		private int m_ReplaceItemId;
		///<summary>
		///发言道具不足，是否可替代消耗钻石
		///</summary>
		public int ReplaceItemId     
		{
			get
			{
                if (!mIsInit) Init();
				return m_ReplaceItemId;
			}
			set { m_ReplaceItemId = value; }
		}

		private int m_ReplaceItemCount;
		///<summary>
		///消耗的数量
		///</summary>
		public int ReplaceItemCount     
		{
			get
			{
                if (!mIsInit) Init();
				return m_ReplaceItemCount;
			}
			set { m_ReplaceItemCount = value; }
		}

		private string m_FontColor;
		///<summary>
		///颜色代码
		///</summary>
		public string FontColor     
		{
			get
			{
                if (!mIsInit) Init();
				return m_FontColor;
			}
			set { m_FontColor = value; }
		}

		private int m_HighVolLimit;
		///<summary>
		///是否为高音频
		///</summary>
		public int HighVolLimit     
		{
			get
			{
                if (!mIsInit) Init();
				return m_HighVolLimit;
			}
			set { m_HighVolLimit = value; }
		}

		private float m_MaxSpeechDuration;
		///<summary>
		///最大语音时间
		///</summary>
		public float MaxSpeechDuration     
		{
			get
			{
                if (!mIsInit) Init();
				return m_MaxSpeechDuration;
			}
			set { m_MaxSpeechDuration = value; }
		}

		private int m_VIPLevel;
		///<summary>
		///VIP发言等级
		///</summary>
		public int VIPLevel     
		{
			get
			{
                if (!mIsInit) Init();
				return m_VIPLevel;
			}
			set { m_VIPLevel = value; }
		}

		private int m_VIPTimeLimit;
		///<summary>
		///VIP发言冷却时间（毫秒）
		///</summary>
		public int VIPTimeLimit     
		{
			get
			{
                if (!mIsInit) Init();
				return m_VIPTimeLimit;
			}
			set { m_VIPTimeLimit = value; }
		}

		private int m_RechargeRMBLimit;
		///<summary>
		///充值人民币权限
		///</summary>
		public int RechargeRMBLimit     
		{
			get
			{
                if (!mIsInit) Init();
				return m_RechargeRMBLimit;
			}
			set { m_RechargeRMBLimit = value; }
		}

		private int m_RechargeYuanBaoLimit;
		///<summary>
		///充值元宝权限
		///</summary>
		public int RechargeYuanBaoLimit     
		{
			get
			{
                if (!mIsInit) Init();
				return m_RechargeYuanBaoLimit;
			}
			set { m_RechargeYuanBaoLimit = value; }
		}

		private int m_TotalRMBLimit;
		///<summary>
		///总充值权限
		///</summary>
		public int TotalRMBLimit     
		{
			get
			{
                if (!mIsInit) Init();
				return m_TotalRMBLimit;
			}
			set { m_TotalRMBLimit = value; }
		}

        /// <summary>
        /// Holds the raw row text between Load and the first Init in delayed mode. Init resets it
        /// to empty once the columns are copied.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Stays false until the eager branch of Load or Init has filled every field. Setters do
        /// not change it, so in delayed mode a value assigned before the first read is overwritten
        /// when Init runs.
        /// </summary>
        private bool mIsInit = false;
        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // Parses only the text before the first tab, so a row starting "105\t" gives Id
                // 105. A row with no tab makes IndexOf return -1, and Substring then throws.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                // Splits on the tab character. The row needs at least 17 cells (indices 0 to 16),
                // or indexing throws. A non-numeric cell in an int column makes int.Parse throw
                // FormatException.
                string[] mArray = dataRow.Split('	');
					m_Id = int.Parse(mArray[0]);
					m_Name = mArray[1];
					m_LevelLimit = int.Parse(mArray[2]);
					m_TimeLimit = int.Parse(mArray[3]);
					m_ItemLimit = int.Parse(mArray[4]);
					m_UseItemNumber = int.Parse(mArray[5]);
					m_VitalityLimit = int.Parse(mArray[6]);
					m_ReplaceItemId = int.Parse(mArray[7]);
					m_ReplaceItemCount = int.Parse(mArray[8]);
					m_FontColor = mArray[9];
					m_HighVolLimit = int.Parse(mArray[10]);
					// InvariantCulture fixes the decimal separator as '.', whatever the device
					// locale, so "1.5" reads as 1.5 everywhere.
					m_MaxSpeechDuration = float.Parse(mArray[11], CultureInfo.InvariantCulture);
					m_VIPLevel = int.Parse(mArray[12]);
					m_VIPTimeLimit = int.Parse(mArray[13]);
					m_RechargeRMBLimit = int.Parse(mArray[14]);
					m_RechargeYuanBaoLimit = int.Parse(mArray[15]);
					m_TotalRMBLimit = int.Parse(mArray[16]);

                // Marks the record complete so getters never call Init. In this mode dataRow is
                // empty, and splitting it would give a single cell.
                mIsInit = true;
            }
        }
		/// <summary>
		/// Goes through Id, which never triggers Init, so it is cheap even on a record that has not
		/// been parsed yet.
		/// </summary>
		public int GetId()
        {
             return this.Id;
        }

        /// <summary>
        /// Repeats the eager branch of Load but starts at column 1, because the key was already
        /// taken from column 0. It relies on dataRow still holding the row, which the mIsInit check
        /// in each getter ensures.
        /// </summary>
        private void Init()
        {
						string[] mArray = dataRow.Split('	');
			m_Name = mArray[1];
			m_LevelLimit = int.Parse(mArray[2]);
			m_TimeLimit = int.Parse(mArray[3]);
			m_ItemLimit = int.Parse(mArray[4]);
			m_UseItemNumber = int.Parse(mArray[5]);
			m_VitalityLimit = int.Parse(mArray[6]);
			m_ReplaceItemId = int.Parse(mArray[7]);
			m_ReplaceItemCount = int.Parse(mArray[8]);
			m_FontColor = mArray[9];
			m_HighVolLimit = int.Parse(mArray[10]);
			m_MaxSpeechDuration = float.Parse(mArray[11], CultureInfo.InvariantCulture);
			m_VIPLevel = int.Parse(mArray[12]);
			m_VIPTimeLimit = int.Parse(mArray[13]);
			m_RechargeRMBLimit = int.Parse(mArray[14]);
			m_RechargeYuanBaoLimit = int.Parse(mArray[15]);
			m_TotalRMBLimit = int.Parse(mArray[16]);
			mIsInit = true;
            dataRow = string.Empty;
        }
	}

	/// <summary>
	/// Adds no members. All table behaviour comes from DataInstance with Tab_ChatLimit as the row
	/// type.
	/// </summary>
	public class Tab_ChatLimitProvider : DataInstance<Tab_ChatLimit>
	{

	}
}
