/*
 * Turns one tab-separated table row into a record with a cost item id and count and four
 * three-entry int lists of attribute and suit attribute ids and values. Load either parses every
 * column at once or, when DataProvider.IsDelayLoad is true, keeps the raw row and parses only the
 * id. In that second case Init parses the rest the first time any other property is read. The
 * dataRow string and the mIsInit flag are the state that Load, Init and the getters share.
 */
namespace Shark{
	using System.Collections.Generic;
	using UnityEngine;
	public class Tab_EquipFusionAttr : IDataUnit {
		private int m_ID;
		private int m_CostItemId;
		private int m_CostItemNum;
		/// <summary>
		/// ID never calls Init, so reading it, or GetId, leaves a delayed row unparsed.
		/// </summary>
		public int ID {
			get {
				return m_ID;
			}
			set {
				m_ID = value;
			}
		}
		public int CostItemId {
			get {
				// In delayed mode the first read of any property other than ID parses the whole
				// row. A value assigned through a setter before that first read is overwritten by
				// Init.
				if (!mIsInit) 
					Init();
				return m_CostItemId;
			}
			set {
				m_CostItemId = value;
			}
		}
		public int CostItemNum {
			get {
				if (!mIsInit) 
					Init();
				return m_CostItemNum;
			}
			set {
				m_CostItemNum = value;
			}
		}
		private List<int> m_AttrIdList = new List<int>();
		public List<int> AttrIdList {
			get {
				if (!mIsInit) 
					Init();
				return m_AttrIdList;
			}
			set {
				m_AttrIdList = value;
			}
		}
		private List<int> m_AttrValueList = new List<int>();
		public List<int> AttrValueList {
			get {
				if (!mIsInit) 
					Init();
				return m_AttrValueList;
			}
			set {
				m_AttrValueList = value;
			}
		}
		private List<int> m_SuitAttrIdList = new List<int>();
		public List<int> SuitAttrIdList {
			get {
				if (!mIsInit) 
					Init();
				return m_SuitAttrIdList;
			}
			set {
				m_SuitAttrIdList = value;
			}
		}
		private List<int> m_SuitAttrValueList = new List<int>();
		public List<int> SuitAttrValueList {
			get {
				if (!mIsInit) 
					Init();
				return m_SuitAttrValueList;
			}
			set {
				m_SuitAttrValueList = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow) {
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				// The id is the text before the first tab, so "7\t100\t2..." gives 7. A row with
				// no tab makes IndexOf return -1, and Substring then throws.
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else {
				var strs = dataRow.Split('\t');
				this.m_ID = int.Parse(strs[0]);
				this.m_CostItemId = int.Parse(strs[1]);
			this.m_CostItemNum = int.Parse(strs[2]);
			// Columns 3 to 5 go to AttrIdList and columns 6 to 8 to AttrValueList, so index i of
			// the two lists comes from columns 3+i and 6+i. The suit lists below follow the same
			// layout with columns 9 to 14.
			this.m_AttrIdList.Add(int.Parse(strs[3]));
			this.m_AttrIdList.Add(int.Parse(strs[4]));
			this.m_AttrIdList.Add(int.Parse(strs[5]));
			this.m_AttrValueList.Add(int.Parse(strs[6]));
			this.m_AttrValueList.Add(int.Parse(strs[7]));
			this.m_AttrValueList.Add(int.Parse(strs[8]));
			this.m_SuitAttrIdList.Add(int.Parse(strs[9]));
			this.m_SuitAttrIdList.Add(int.Parse(strs[10]));
			this.m_SuitAttrIdList.Add(int.Parse(strs[11]));
			this.m_SuitAttrValueList.Add(int.Parse(strs[12]));
			this.m_SuitAttrValueList.Add(int.Parse(strs[13]));
			this.m_SuitAttrValueList.Add(int.Parse(strs[14]));
				mIsInit = true; 
				
			}
		}

		public int GetId() {
			return ID;
		}
		/// <summary>
		/// Repeats columns 1 to 14 of Load's eager branch and skips column 0, which Load has
		/// already parsed. A short or non-numeric row therefore throws here, on the first read,
		/// instead of at load time.
		/// </summary>
		private void Init() {
				var strs = dataRow.Split('\t');
			this.m_CostItemId = int.Parse(strs[1]);
			this.m_CostItemNum = int.Parse(strs[2]);
			this.m_AttrIdList.Add(int.Parse(strs[3]));
			this.m_AttrIdList.Add(int.Parse(strs[4]));
			this.m_AttrIdList.Add(int.Parse(strs[5]));
			this.m_AttrValueList.Add(int.Parse(strs[6]));
			this.m_AttrValueList.Add(int.Parse(strs[7]));
			this.m_AttrValueList.Add(int.Parse(strs[8]));
			this.m_SuitAttrIdList.Add(int.Parse(strs[9]));
			this.m_SuitAttrIdList.Add(int.Parse(strs[10]));
			this.m_SuitAttrIdList.Add(int.Parse(strs[11]));
			this.m_SuitAttrValueList.Add(int.Parse(strs[12]));
			this.m_SuitAttrValueList.Add(int.Parse(strs[13]));
			this.m_SuitAttrValueList.Add(int.Parse(strs[14]));
				mIsInit = true;
				// Once the row has been parsed the stored text is released. mIsInit stays true, so
				// the getters do not call Init again.
				dataRow = string.Empty;
		}
	}

	public class Tab_EquipFusionAttrProvider: DataInstance<Tab_EquipFusionAttr> {

	}
}
