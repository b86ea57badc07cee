/*
 * Holds one row of a treasure-hunt table parsed from a tab-separated line of 45 columns: the ID,
 * ten int settings, then 17 item IDs followed by 17 matching item counts. Load parses everything
 * at once, or, when DataProvider.IsDelayLoad is set, keeps the raw line and reads only the ID.
 * Every getter except Id calls Init on its first use. Init parses the stored line, fills both
 * lists, sets mIsInit and releases the string. Tab_ZhuangBeiXunBaoProvider is the DataInstance
 * specialised to this row type.
 */
namespace Shark 
{
    using System.Collections.Generic;

	public class Tab_ZhuangBeiXunBao : IDataUnit
	{
		/// <summary>
		/// Filled with Add rather than replaced, so each parse appends 17 entries. ItemIDList[k]
		/// comes from column 11 + k and pairs with ItemNumList[k], which comes from column 28 + k.
		/// </summary>
		List<int> m_ItemIDList = new List<int>(); 
		public List<int> ItemIDList 
		{ 
			get 
			{
				if (!mIsInit) Init();
				return m_ItemIDList; 
			} 
			// Assigning swaps the list that Init appends to. After a delayed Load, a list set
			// before any getter runs gets the 17 parsed IDs appended to it when Init runs.
			set { m_ItemIDList = value; } 
		}
		List<int> m_ItemNumList = new List<int>(); 
		public List<int> ItemNumList 
		{ 
			get 
			{
				if (!mIsInit) Init();
				return m_ItemNumList; 
			} 
			set { m_ItemNumList = value; } 
		}
		
		/// <summary>
		/// ID
		/// </summary>
       	private int m_Id; 
        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            // Never calls Init, so the ID is available straight after a delayed Load.
            get { return m_Id; }
			set { m_Id = value; }
        }

		/// <summary>
		/// 门派
		/// </summary>
       	private int m_MenPai; 
        /// <summary>
        /// 门派
        /// </summary>
        public int MenPai
        {
            get 
			{
				// The first read after a delayed Load parses the whole row, including both lists.
				if (!mIsInit) Init();
				return m_MenPai; 
			}
			// Does not set mIsInit, so after a delayed Load this value is replaced by the parsed
			// column when Init first runs.
			set { m_MenPai = value; }
        }

		/// <summary>
		/// 掉落等级
		/// </summary>
       	private int m_DropLevel; 
        /// <summary>
        /// 掉落等级
        /// </summary>
        public int DropLevel
        {
            get 
			{
				if (!mIsInit) Init();
				return m_DropLevel; 
			}
			set { m_DropLevel = value; }
        }

		/// <summary>
		/// 高级关联掉落宝箱组ID
		/// </summary>
       	private int m_HighDropBox; 
        /// <summary>
        /// 高级关联掉落宝箱组ID
        /// </summary>
        public int HighDropBox
        {
            get 
			{
				if (!mIsInit) Init();
				return m_HighDropBox; 
			}
			set { m_HighDropBox = value; }
        }

		/// <summary>
		/// 低级关联掉落宝箱组ID
		/// </summary>
       	private int m_LowDropBox; 
        /// <summary>
        /// 低级关联掉落宝箱组ID
        /// </summary>
        public int LowDropBox
        {
            get 
			{
				if (!mIsInit) Init();
				return m_LowDropBox; 
			}
			set { m_LowDropBox = value; }
        }

		/// <summary>
		/// 低级掉落记录阀值
		/// </summary>
       	private int m_LowTime; 
        /// <summary>
        /// 低级掉落记录阀值
        /// </summary>
        public int LowTime
        {
            get 
			{
				if (!mIsInit) Init();
				return m_LowTime; 
			}
			set { m_LowTime = value; }
        }

		/// <summary>
		/// 高级掉落记录阀值
		/// </summary>
       	private int m_HighTime; 
        /// <summary>
        /// 高级掉落记录阀值
        /// </summary>
        public int HighTime
        {
            get 
			{
				if (!mIsInit) Init();
				return m_HighTime; 
			}
			set { m_HighTime = value; }
        }

		/// <summary>
		/// 记录累计上限
		/// </summary>
       	private int m_BaseRandom; 
        /// <summary>
        /// 记录累计上限
        /// </summary>
        public int BaseRandom
        {
            get 
			{
				if (!mIsInit) Init();
				return m_BaseRandom; 
			}
			set { m_BaseRandom = value; }
        }

		/// <summary>
		/// 记录累计寻宝次数
		/// </summary>
       	private int m_AddRandom; 
        /// <summary>
        /// 记录累计寻宝次数
        /// </summary>
        public int AddRandom
        {
            get 
			{
				if (!mIsInit) Init();
				return m_AddRandom; 
			}
			set { m_AddRandom = value; }
        }

		/// <summary>
		/// 消耗物品ID
		/// </summary>
       	private int m_NeedItemId; 
        /// <summary>
        /// 消耗物品ID
        /// </summary>
        public int NeedItemId
        {
            get 
			{
				if (!mIsInit) Init();
				return m_NeedItemId; 
			}
			set { m_NeedItemId = value; }
        }

		/// <summary>
		/// 增加寻宝资金
		/// </summary>
       	private int m_TreasureAddMoney; 
        /// <summary>
        /// 增加寻宝资金
        /// </summary>
        public int TreasureAddMoney
        {
            get 
			{
				if (!mIsInit) Init();
				return m_TreasureAddMoney; 
			}
			set { m_TreasureAddMoney = value; }
        }


		/// <summary>
		/// Raw line, held only from a delayed Load until Init empties it. An Init on an empty line
		/// fails at data[1] with IndexOutOfRangeException.
		/// </summary>
		private string dataRow = string.Empty;
		#region load
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
                this.dataRow = dataRow;
				// Takes the text before the first tab as the ID, so "20\t1\t..." gives 20. A line
				// without a tab makes Substring throw ArgumentOutOfRangeException.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
                // Eager path needs at least 45 fields (indexes 0 to 44). Fewer throws
                // IndexOutOfRangeException partway through, leaving the earlier fields already
                // set.
                string[] data = dataRow.Split('\t');
                	m_Id = int.Parse(data[0]);
				m_MenPai = int.Parse(data[1]);
				m_DropLevel = int.Parse(data[2]);
				m_HighDropBox = int.Parse(data[3]);
				m_LowDropBox = int.Parse(data[4]);
				m_LowTime = int.Parse(data[5]);
				m_HighTime = int.Parse(data[6]);
				m_BaseRandom = int.Parse(data[7]);
				m_AddRandom = int.Parse(data[8]);
				m_NeedItemId = int.Parse(data[9]);
				m_TreasureAddMoney = int.Parse(data[10]);
				// Columns 11 to 27 become ItemIDList[0] to ItemIDList[16]; for example, data[11]
				// is ItemIDList[0] and data[27] is ItemIDList[16].
				m_ItemIDList.Add(int.Parse(data[11]));
				m_ItemIDList.Add(int.Parse(data[12]));
				m_ItemIDList.Add(int.Parse(data[13]));
				m_ItemIDList.Add(int.Parse(data[14]));
				m_ItemIDList.Add(int.Parse(data[15]));
				m_ItemIDList.Add(int.Parse(data[16]));
				m_ItemIDList.Add(int.Parse(data[17]));
				m_ItemIDList.Add(int.Parse(data[18]));
				m_ItemIDList.Add(int.Parse(data[19]));
				m_ItemIDList.Add(int.Parse(data[20]));
				m_ItemIDList.Add(int.Parse(data[21]));
				m_ItemIDList.Add(int.Parse(data[22]));
				m_ItemIDList.Add(int.Parse(data[23]));
				m_ItemIDList.Add(int.Parse(data[24]));
				m_ItemIDList.Add(int.Parse(data[25]));
				m_ItemIDList.Add(int.Parse(data[26]));
				m_ItemIDList.Add(int.Parse(data[27]));
				// Columns 28 to 44 become ItemNumList[0] to ItemNumList[16], so the count for
				// ItemIDList[k] is data[28 + k].
				m_ItemNumList.Add(int.Parse(data[28]));
				m_ItemNumList.Add(int.Parse(data[29]));
				m_ItemNumList.Add(int.Parse(data[30]));
				m_ItemNumList.Add(int.Parse(data[31]));
				m_ItemNumList.Add(int.Parse(data[32]));
				m_ItemNumList.Add(int.Parse(data[33]));
				m_ItemNumList.Add(int.Parse(data[34]));
				m_ItemNumList.Add(int.Parse(data[35]));
				m_ItemNumList.Add(int.Parse(data[36]));
				m_ItemNumList.Add(int.Parse(data[37]));
				m_ItemNumList.Add(int.Parse(data[38]));
				m_ItemNumList.Add(int.Parse(data[39]));
				m_ItemNumList.Add(int.Parse(data[40]));
				m_ItemNumList.Add(int.Parse(data[41]));
				m_ItemNumList.Add(int.Parse(data[42]));
				m_ItemNumList.Add(int.Parse(data[43]));
				m_ItemNumList.Add(int.Parse(data[44]));
				// Marks the row complete so no getter calls Init. Otherwise Init would split the
				// empty dataRow and append to the lists a second time.
				mIsInit = true;
			}
		}
		#endregion
		/// <summary>
		/// Reads through Id, which does not trigger Init.
		/// </summary>
		public int GetId()
		{
			return Id;
		}
		#region extra
		private bool mIsInit = false;
		/// <summary>
		/// Repeats the eager branch of Load for columns 1 to 44. Column 0 is skipped because Load
		/// already set m_Id.
		/// </summary>
		private void Init()
		{
			string[] data = dataRow.Split('\t');				m_MenPai = int.Parse(data[1]);
			m_DropLevel = int.Parse(data[2]);
			m_HighDropBox = int.Parse(data[3]);
			m_LowDropBox = int.Parse(data[4]);
			m_LowTime = int.Parse(data[5]);
			m_HighTime = int.Parse(data[6]);
			m_BaseRandom = int.Parse(data[7]);
			m_AddRandom = int.Parse(data[8]);
			m_NeedItemId = int.Parse(data[9]);
			m_TreasureAddMoney = int.Parse(data[10]);
			// Appends to whatever list m_ItemIDList holds at this point, which is the initial
			// empty list unless a setter replaced it earlier.
			m_ItemIDList.Add(int.Parse(data[11]));
			m_ItemIDList.Add(int.Parse(data[12]));
			m_ItemIDList.Add(int.Parse(data[13]));
			m_ItemIDList.Add(int.Parse(data[14]));
			m_ItemIDList.Add(int.Parse(data[15]));
			m_ItemIDList.Add(int.Parse(data[16]));
			m_ItemIDList.Add(int.Parse(data[17]));
			m_ItemIDList.Add(int.Parse(data[18]));
			m_ItemIDList.Add(int.Parse(data[19]));
			m_ItemIDList.Add(int.Parse(data[20]));
			m_ItemIDList.Add(int.Parse(data[21]));
			m_ItemIDList.Add(int.Parse(data[22]));
			m_ItemIDList.Add(int.Parse(data[23]));
			m_ItemIDList.Add(int.Parse(data[24]));
			m_ItemIDList.Add(int.Parse(data[25]));
			m_ItemIDList.Add(int.Parse(data[26]));
			m_ItemIDList.Add(int.Parse(data[27]));
			m_ItemNumList.Add(int.Parse(data[28]));
			m_ItemNumList.Add(int.Parse(data[29]));
			m_ItemNumList.Add(int.Parse(data[30]));
			m_ItemNumList.Add(int.Parse(data[31]));
			m_ItemNumList.Add(int.Parse(data[32]));
			m_ItemNumList.Add(int.Parse(data[33]));
			m_ItemNumList.Add(int.Parse(data[34]));
			m_ItemNumList.Add(int.Parse(data[35]));
			m_ItemNumList.Add(int.Parse(data[36]));
			m_ItemNumList.Add(int.Parse(data[37]));
			m_ItemNumList.Add(int.Parse(data[38]));
			m_ItemNumList.Add(int.Parse(data[39]));
			m_ItemNumList.Add(int.Parse(data[40]));
			m_ItemNumList.Add(int.Parse(data[41]));
			m_ItemNumList.Add(int.Parse(data[42]));
			m_ItemNumList.Add(int.Parse(data[43]));
			m_ItemNumList.Add(int.Parse(data[44]));
			mIsInit = true;
			// Releases the line once it is parsed. mIsInit, set just before, keeps Init from
			// appending to the lists again.
			dataRow = string.Empty;
		}
		#endregion
    }
	/// <summary>
	/// Declares nothing beyond what DataInstance&lt;Tab_ZhuangBeiXunBao&gt; supplies.
	/// </summary>
	public class Tab_ZhuangBeiXunBaoProvider : DataInstance<Tab_ZhuangBeiXunBao>
	{

	}
}
