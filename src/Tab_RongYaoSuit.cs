/*
 * Holds one row of a tab-separated suit table as typed properties: a name, a skill id, a
 * background string and four lists of ints built from fixed column ranges. Load parses all 25
 * columns at once unless DataProvider.IsDelayLoad is set. In that case it keeps the raw row, reads
 * only the leading id and leaves the rest to Init, which runs on the first read of any other
 * property. Both parsing paths must stay identical column for column.
 */
using System;
using System.Collections.Generic;
namespace Shark
{	
	public class Tab_RongYaoSuit : IDataUnit
	{
        private int m_Id;
        public int Id
		{
			get{return m_Id;}
			set{m_Id=value;}
		}
		private string m_SuitName;
		public string SuitName
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_SuitName;
			}
			set{m_SuitName=value;}
		}
		/// <summary>
		/// Six ids from columns 2 to 7, appended in column order.
		/// </summary>
		List<int> m_TotalFakeObjIDList=new List<int>();
		public List<int> TotalFakeObjIDList
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_TotalFakeObjIDList;
			}
			set{m_TotalFakeObjIDList=value;}
		}
		private int m_SkillID;
		public int SkillID
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_SkillID;
			}
			set{m_SkillID=value;}
		}
		private string m_Background;
		public string Background
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_Background;
			}
			set{m_Background=value;}
		}
		/// <summary>
		/// The weapon and clothes lists take six entries each, from columns 10 to 15 and 16 to 21.
		/// Index i of the clothes list comes from the column six after index i of the weapon list,
		/// so index 0 uses columns 10 and 16.
		/// </summary>
		List<int> m_MenPaiWeaponList=new List<int>();
		public List<int> MenPaiWeaponList
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_MenPaiWeaponList;
			}
			set{m_MenPaiWeaponList=value;}
		}
		List<int> m_MenPaiClothesList=new List<int>();
		public List<int> MenPaiClothesList
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_MenPaiClothesList;
			}
			set{m_MenPaiClothesList=value;}
		}
		/// <summary>
		/// Only three entries, from columns 22 to 24, so the row needs at least 25 columns in all;
		/// extra columns are ignored.
		/// </summary>
		List<int> m_ItemIdList=new List<int>();
		public List<int> ItemIdList
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_ItemIdList;
			}
			set{m_ItemIdList=value;}
		}
		string dataRow = string.Empty;
		bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab; a row with no tab makes Substring
                // throw ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] values = dataRow.Split(new char[] { '\t' });
			m_Id = int.Parse(values[0]);
			// Text columns such as the name and background are stored as they are, empty fields
			// included, with no parsing or check.
			m_SuitName = values[1];
			m_TotalFakeObjIDList.Add(int.Parse(values[2]));
			m_TotalFakeObjIDList.Add(int.Parse(values[3]));
			m_TotalFakeObjIDList.Add(int.Parse(values[4]));
			m_TotalFakeObjIDList.Add(int.Parse(values[5]));
			m_TotalFakeObjIDList.Add(int.Parse(values[6]));
			m_TotalFakeObjIDList.Add(int.Parse(values[7]));
			m_SkillID = int.Parse(values[8]);
			m_Background = values[9];
			m_MenPaiWeaponList.Add(int.Parse(values[10]));
			m_MenPaiWeaponList.Add(int.Parse(values[11]));
			m_MenPaiWeaponList.Add(int.Parse(values[12]));
			m_MenPaiWeaponList.Add(int.Parse(values[13]));
			m_MenPaiWeaponList.Add(int.Parse(values[14]));
			m_MenPaiWeaponList.Add(int.Parse(values[15]));
			m_MenPaiClothesList.Add(int.Parse(values[16]));
			m_MenPaiClothesList.Add(int.Parse(values[17]));
			m_MenPaiClothesList.Add(int.Parse(values[18]));
			m_MenPaiClothesList.Add(int.Parse(values[19]));
			m_MenPaiClothesList.Add(int.Parse(values[20]));
			m_MenPaiClothesList.Add(int.Parse(values[21]));
			m_ItemIdList.Add(int.Parse(values[22]));
			m_ItemIdList.Add(int.Parse(values[23]));
			m_ItemIdList.Add(int.Parse(values[24]));
			mIsInit=true;
		}
		public int GetId()
		{
			return m_Id;
		}
		/// <summary>
		/// Matches the eager branch of Load from column 1 on. Because it appends to the lists, it
		/// relies on running once, which the getters' mIsInit check provides after a successful
		/// parse.
		/// </summary>
		void Init()
		{
			string[] values = dataRow.Split(new char[]{'\t'});
			m_SuitName = values[1];
			m_TotalFakeObjIDList.Add(int.Parse(values[2]));
			m_TotalFakeObjIDList.Add(int.Parse(values[3]));
			m_TotalFakeObjIDList.Add(int.Parse(values[4]));
			m_TotalFakeObjIDList.Add(int.Parse(values[5]));
			m_TotalFakeObjIDList.Add(int.Parse(values[6]));
			m_TotalFakeObjIDList.Add(int.Parse(values[7]));
			m_SkillID = int.Parse(values[8]);
			m_Background = values[9];
			m_MenPaiWeaponList.Add(int.Parse(values[10]));
			m_MenPaiWeaponList.Add(int.Parse(values[11]));
			m_MenPaiWeaponList.Add(int.Parse(values[12]));
			m_MenPaiWeaponList.Add(int.Parse(values[13]));
			m_MenPaiWeaponList.Add(int.Parse(values[14]));
			m_MenPaiWeaponList.Add(int.Parse(values[15]));
			m_MenPaiClothesList.Add(int.Parse(values[16]));
			m_MenPaiClothesList.Add(int.Parse(values[17]));
			m_MenPaiClothesList.Add(int.Parse(values[18]));
			m_MenPaiClothesList.Add(int.Parse(values[19]));
			m_MenPaiClothesList.Add(int.Parse(values[20]));
			m_MenPaiClothesList.Add(int.Parse(values[21]));
			m_ItemIdList.Add(int.Parse(values[22]));
			m_ItemIdList.Add(int.Parse(values[23]));
			m_ItemIdList.Add(int.Parse(values[24]));
			mIsInit=true;
			dataRow=string.Empty;
		}
    }
	
	/// <summary>
	/// Binds DataInstance to this row type without adding members.
	/// </summary>
	public class Tab_RongYaoSuitProvider : DataInstance<Tab_RongYaoSuit> 
	{
	}
}
