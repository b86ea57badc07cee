/*
 * Maps one tab-separated row of thirteen columns onto a record of item cost, a step flag, one
 * attribute id and value, rates, a fail level, money type and cost, a passive skill id and a star
 * requirement. Load parses everything at once unless DataProvider.IsDelayLoad is set. In that case
 * only Id is parsed, and the first getter call other than Id runs Init on the stored row, after
 * which mIsInit makes every getter a plain field read.
 */
namespace Shark{
	using UnityEngine;
	public class Tab_EquipPartZhuHun : IDataUnit {
		private int m_Id;
		private int m_ItemId;
		private int m_ItemCount;
		private bool m_IsStep;
		private int m_AttrId;
		private int m_AttrValue;
		private int m_LevelUpRate;
		private int m_ClientLevelUpRate;
		private int m_FailLevel;
		private int m_MoneyType;
		private int m_MoneyCost;
		private int m_PassiveSkillId;
		private int m_StarNeed;
		/// <summary>
		/// Id is the only getter without the Init check, so GetId-based lookups never force
		/// parsing.
		/// </summary>
		public int Id {
			get {
				return m_Id;
			}
			set {
				m_Id = value;
			}
		}
		public int ItemId {
			get {
				if (!mIsInit) 
					Init();
				return m_ItemId;
			}
			set {
				m_ItemId = value;
			}
		}
		public int ItemCount {
			get {
				if (!mIsInit) 
					Init();
				return m_ItemCount;
			}
			set {
				m_ItemCount = value;
			}
		}
		public bool IsStep {
			get {
				if (!mIsInit) 
					Init();
				return m_IsStep;
			}
			set {
				m_IsStep = value;
			}
		}
		public int AttrId {
			get {
				if (!mIsInit) 
					Init();
				return m_AttrId;
			}
			set {
				m_AttrId = value;
			}
		}
		public int AttrValue {
			get {
				if (!mIsInit) 
					Init();
				return m_AttrValue;
			}
			set {
				m_AttrValue = value;
			}
		}
		public int LevelUpRate {
			get {
				if (!mIsInit) 
					Init();
				return m_LevelUpRate;
			}
			set {
				m_LevelUpRate = value;
			}
		}
		public int ClientLevelUpRate {
			get {
				if (!mIsInit) 
					Init();
				return m_ClientLevelUpRate;
			}
			set {
				m_ClientLevelUpRate = value;
			}
		}
		public int FailLevel {
			get {
				if (!mIsInit) 
					Init();
				return m_FailLevel;
			}
			set {
				m_FailLevel = value;
			}
		}
		public int MoneyType {
			get {
				if (!mIsInit) 
					Init();
				return m_MoneyType;
			}
			set {
				m_MoneyType = value;
			}
		}
		public int MoneyCost {
			get {
				if (!mIsInit) 
					Init();
				return m_MoneyCost;
			}
			set {
				m_MoneyCost = value;
			}
		}
		public int PassiveSkillId {
			get {
				if (!mIsInit) 
					Init();
				return m_PassiveSkillId;
			}
			set {
				m_PassiveSkillId = value;
			}
		}
		public int StarNeed {
			get {
				if (!mIsInit) 
					Init();
				return m_StarNeed;
			}
			set {
				m_StarNeed = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow) {
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				// The id comes from the text before the first tab, e.g. "12\t..." gives 12. A row
				// without a tab makes Substring throw because IndexOf returns -1.
				this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else {
				var strs = dataRow.Split('\t');
				this.m_Id = int.Parse(strs[0]);
				this.m_ItemId = int.Parse(strs[1]);
			this.m_ItemCount = int.Parse(strs[2]);
			// ToUpper makes the check case-insensitive: "true", "True" and "TRUE" give true. Any
			// other text, including "1" or an empty column, gives false without throwing, unlike
			// the int columns.
			this.m_IsStep = (string.Equals(strs[3].ToUpper(), "TRUE") ? true : false);
			this.m_AttrId = int.Parse(strs[4]);
			this.m_AttrValue = int.Parse(strs[5]);
			this.m_LevelUpRate = int.Parse(strs[6]);
			this.m_ClientLevelUpRate = int.Parse(strs[7]);
			this.m_FailLevel = int.Parse(strs[8]);
			this.m_MoneyType = int.Parse(strs[9]);
			this.m_MoneyCost = int.Parse(strs[10]);
			this.m_PassiveSkillId = int.Parse(strs[11]);
			// Column 12 is the last one read, so a row needs at least 13 tab-separated fields; any
			// further fields are ignored.
			this.m_StarNeed = int.Parse(strs[12]);
				mIsInit = true; 
				
			}
		}

		public int GetId() {
			return Id;
		}
		/// <summary>
		/// Same column mapping as Load's eager branch minus column 0. In delayed mode a missing or
		/// non-numeric column throws here on the first getter call rather than inside Load.
		/// </summary>
		private void Init() {
				var strs = dataRow.Split('\t');
				this.m_ItemId = int.Parse(strs[1]);
			this.m_ItemCount = int.Parse(strs[2]);
			this.m_IsStep = (string.Equals(strs[3].ToUpper(), "TRUE") ? true : false);
			this.m_AttrId = int.Parse(strs[4]);
			this.m_AttrValue = int.Parse(strs[5]);
			this.m_LevelUpRate = int.Parse(strs[6]);
			this.m_ClientLevelUpRate = int.Parse(strs[7]);
			this.m_FailLevel = int.Parse(strs[8]);
			this.m_MoneyType = int.Parse(strs[9]);
			this.m_MoneyCost = int.Parse(strs[10]);
			this.m_PassiveSkillId = int.Parse(strs[11]);
			this.m_StarNeed = int.Parse(strs[12]);
				mIsInit = true;
				// Clearing the row after parsing releases the text. Init is not reached again
				// because mIsInit is now true.
				dataRow = string.Empty;
		}
	}

	public class Tab_EquipPartZhuHunProvider: DataInstance<Tab_EquipPartZhuHun> {

	}
}
