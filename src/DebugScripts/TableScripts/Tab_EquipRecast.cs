/*
 * Maps one tab-separated row of nine int columns onto an id and four id/count pairs: must item,
 * low item, high item and gold. Load parses all columns eagerly unless DataProvider.IsDelayLoad is
 * true, in which case only Id is parsed and the first read of another property runs Init on the
 * stored row.
 */
namespace Shark{
	using UnityEngine;
	public class Tab_EquipRecast : IDataUnit {
		private int m_Id;
		private int m_MustItemId;
		private int m_MustItemNum;
		private int m_LowItemId;
		private int m_LowItemNum;
		private int m_HighItemId;
		private int m_HighItemNum;
		private int m_GoldId;
		private int m_GoldNum;
		/// <summary>
		/// No Init check here, so reading Id leaves a delayed row unparsed.
		/// </summary>
		public int Id {
			get {
				return m_Id;
			}
			set {
				m_Id = value;
			}
		}
		public int MustItemId {
			get {
				if (!mIsInit) 
					Init();
				return m_MustItemId;
			}
			set {
				m_MustItemId = value;
			}
		}
		public int MustItemNum {
			get {
				if (!mIsInit) 
					Init();
				return m_MustItemNum;
			}
			set {
				m_MustItemNum = value;
			}
		}
		public int LowItemId {
			get {
				if (!mIsInit) 
					Init();
				return m_LowItemId;
			}
			set {
				m_LowItemId = value;
			}
		}
		public int LowItemNum {
			get {
				if (!mIsInit) 
					Init();
				return m_LowItemNum;
			}
			set {
				m_LowItemNum = value;
			}
		}
		public int HighItemId {
			get {
				if (!mIsInit) 
					Init();
				return m_HighItemId;
			}
			set {
				m_HighItemId = value;
			}
		}
		public int HighItemNum {
			get {
				if (!mIsInit) 
					Init();
				return m_HighItemNum;
			}
			set {
				m_HighItemNum = value;
			}
		}
		public int GoldId {
			get {
				if (!mIsInit) 
					Init();
				return m_GoldId;
			}
			set {
				m_GoldId = value;
			}
		}
		public int GoldNum {
			get {
				if (!mIsInit) 
					Init();
				return m_GoldNum;
			}
			set {
				m_GoldNum = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow) {
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				// Takes the text before the first tab as the id, e.g. "5\t..." gives 5; a row
				// without a tab throws from Substring.
				this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else {
				var strs = dataRow.Split('\t');
				this.m_Id = int.Parse(strs[0]);
				// Columns form pairs: 1 and 2 for the must item, 3 and 4 low, 5 and 6 high, 7 and
				// 8 gold. A row therefore needs at least nine fields.
				this.m_MustItemId = int.Parse(strs[1]);
			this.m_MustItemNum = int.Parse(strs[2]);
			this.m_LowItemId = int.Parse(strs[3]);
			this.m_LowItemNum = int.Parse(strs[4]);
			this.m_HighItemId = int.Parse(strs[5]);
			this.m_HighItemNum = int.Parse(strs[6]);
			this.m_GoldId = int.Parse(strs[7]);
			this.m_GoldNum = int.Parse(strs[8]);
				// Set only once every column has parsed; an exception above leaves the record
				// marked uninitialised.
				mIsInit = true; 
				
			}
		}

		public int GetId() {
			return Id;
		}
		/// <summary>
		/// Parses columns 1 to 8 from the stored row with the same pairing as Load. A malformed row
		/// throws here on the first getter call rather than during loading.
		/// </summary>
		private void Init() {
				var strs = dataRow.Split('\t');
				this.m_MustItemId = int.Parse(strs[1]);
			this.m_MustItemNum = int.Parse(strs[2]);
			this.m_LowItemId = int.Parse(strs[3]);
			this.m_LowItemNum = int.Parse(strs[4]);
			this.m_HighItemId = int.Parse(strs[5]);
			this.m_HighItemNum = int.Parse(strs[6]);
			this.m_GoldId = int.Parse(strs[7]);
			this.m_GoldNum = int.Parse(strs[8]);
				mIsInit = true;
				// The row text is dropped once parsed; mIsInit keeps Init from running again.
				dataRow = string.Empty;
		}
	}
}
