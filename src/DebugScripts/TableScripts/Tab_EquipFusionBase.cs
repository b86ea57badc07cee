/*
 * Holds one tab-separated row with an id, a name, an unlock value, an unlock tip and an icon id.
 * Load parses the row at once, or under DataProvider.IsDelayLoad keeps the raw text and parses
 * everything except the id on the first read of another property.
 */
namespace Shark{
	using UnityEngine;
	public class Tab_EquipFusionBase : IDataUnit {
		private int m_ID;
		private string m_Name;
		private int m_Unlock;
		private string m_UnlockTip;
		private int m_ShowNewIconMFId;
		public int ID {
			get {
				return m_ID;
			}
			set {
				m_ID = value;
			}
		}
		public string Name {
			get {
				if (!mIsInit) 
					Init();
				return m_Name;
			}
			set {
				m_Name = value;
			}
		}
		public int Unlock {
			get {
				if (!mIsInit) 
					Init();
				return m_Unlock;
			}
			set {
				m_Unlock = value;
			}
		}
		public string UnlockTip {
			get {
				if (!mIsInit) 
					Init();
				return m_UnlockTip;
			}
			set {
				m_UnlockTip = value;
			}
		}
		public int ShowNewIconMFId {
			get {
				if (!mIsInit) 
					Init();
				return m_ShowNewIconMFId;
			}
			set {
				m_ShowNewIconMFId = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow) {
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				// With delayed loading only the text before the first tab is parsed here, so a bad
				// value in a later column shows up on the first getter call.
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else {
				var strs = dataRow.Split('\t');
				this.m_ID = int.Parse(strs[0]);
				// Text columns are stored exactly as Split returns them, without trimming, so an
				// empty column yields an empty string rather than null.
				this.m_Name = strs[1];
			this.m_Unlock = int.Parse(strs[2]);
			this.m_UnlockTip = strs[3];
			this.m_ShowNewIconMFId = int.Parse(strs[4]);
				mIsInit = true; 
				
			}
		}

		public int GetId() {
			return ID;
		}
		/// <summary>
		/// Repeats columns 1 to 4 of the eager branch and then clears the stored row.
		/// </summary>
		private void Init() {
				var strs = dataRow.Split('\t');
				this.m_Name = strs[1];
			this.m_Unlock = int.Parse(strs[2]);
			this.m_UnlockTip = strs[3];
			this.m_ShowNewIconMFId = int.Parse(strs[4]);
				mIsInit = true;
				dataRow = string.Empty;
		}
	}

	public class Tab_EquipFusionBaseProvider: DataInstance<Tab_EquipFusionBase> {

	}
}
