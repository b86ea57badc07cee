/*
 * Holds one row of a tab-separated collection table as typed properties. Load parses it in full,
 * or, when DataProvider.IsDelayLoad is set, Init parses it on the first read of any property other
 * than Id. In delayed mode, Load stores the raw row and the leading id. Init then parses columns 1
 * to 22 and clears the stored row. Both paths must stay in step column for column.
 */
using System;
using System.Collections.Generic;
namespace Shark
{	
	public class Tab_RongYaoCollectionAwake : IDataUnit
	{
        private int m_Id;
        public int Id
		{
			get{return m_Id;}
			set{m_Id=value;}
		}
		private int m_CollectionId;
		public int CollectionId
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_CollectionId;
			}
			set{m_CollectionId=value;}
		}
		private string m_DestName;
		public string DestName
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_DestName;
			}
			set{m_DestName=value;}
		}
		/// <summary>
		/// Six entries from columns 3 to 8, appended in order. Entry i here sits at the same index
		/// as entry i of AwakeItemNumList, which comes from column 9 plus i.
		/// </summary>
		List<int> m_AwakeItemList=new List<int>();
		public List<int> AwakeItemList
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_AwakeItemList;
			}
			set{m_AwakeItemList=value;}
		}
		List<int> m_AwakeItemNumList=new List<int>();
		public List<int> AwakeItemNumList
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_AwakeItemNumList;
			}
			set{m_AwakeItemNumList=value;}
		}
		/// <summary>
		/// Six entries from columns 15 to 20. Like the other lists it is only appended to, so it
		/// depends on parsing happening once per row.
		/// </summary>
		List<int> m_FakeObjIDList=new List<int>();
		public List<int> FakeObjIDList
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_FakeObjIDList;
			}
			set{m_FakeObjIDList=value;}
		}
		private string m_BackGroundBg;
		public string BackGroundBg
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_BackGroundBg;
			}
			set{m_BackGroundBg=value;}
		}
		private int m_OpenServerDay;
		public int OpenServerDay
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_OpenServerDay;
			}
			set{m_OpenServerDay=value;}
		}
		string dataRow = string.Empty;
		bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only column 0 is parsed here, so a row starting with 42 then a tab gives Id 42;
                // the remaining columns wait for Init.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // A row needs at least 23 columns, indices 0 to 22. Fewer columns throw
            // IndexOutOfRangeException, and non-numeric text in an int column throws
            // FormatException.
            string[] values = dataRow.Split(new char[] { '\t' });
			m_Id = int.Parse(values[0]);
			m_CollectionId = int.Parse(values[1]);
			m_DestName = values[2];
			m_AwakeItemList.Add(int.Parse(values[3]));
			m_AwakeItemList.Add(int.Parse(values[4]));
			m_AwakeItemList.Add(int.Parse(values[5]));
			m_AwakeItemList.Add(int.Parse(values[6]));
			m_AwakeItemList.Add(int.Parse(values[7]));
			m_AwakeItemList.Add(int.Parse(values[8]));
			m_AwakeItemNumList.Add(int.Parse(values[9]));
			m_AwakeItemNumList.Add(int.Parse(values[10]));
			m_AwakeItemNumList.Add(int.Parse(values[11]));
			m_AwakeItemNumList.Add(int.Parse(values[12]));
			m_AwakeItemNumList.Add(int.Parse(values[13]));
			m_AwakeItemNumList.Add(int.Parse(values[14]));
			m_FakeObjIDList.Add(int.Parse(values[15]));
			m_FakeObjIDList.Add(int.Parse(values[16]));
			m_FakeObjIDList.Add(int.Parse(values[17]));
			m_FakeObjIDList.Add(int.Parse(values[18]));
			m_FakeObjIDList.Add(int.Parse(values[19]));
			m_FakeObjIDList.Add(int.Parse(values[20]));
			m_BackGroundBg = values[21];
			m_OpenServerDay = int.Parse(values[22]);
			mIsInit=true;
		}
		public int GetId()
		{
			return m_Id;
		}
		/// <summary>
		/// Skips column 0, which Load already parsed. It sets mIsInit and clears dataRow only after
		/// every column has succeeded.
		/// </summary>
		void Init()
		{
			string[] values = dataRow.Split(new char[]{'\t'});
			m_CollectionId = int.Parse(values[1]);
			m_DestName = values[2];
			m_AwakeItemList.Add(int.Parse(values[3]));
			m_AwakeItemList.Add(int.Parse(values[4]));
			m_AwakeItemList.Add(int.Parse(values[5]));
			m_AwakeItemList.Add(int.Parse(values[6]));
			m_AwakeItemList.Add(int.Parse(values[7]));
			m_AwakeItemList.Add(int.Parse(values[8]));
			m_AwakeItemNumList.Add(int.Parse(values[9]));
			m_AwakeItemNumList.Add(int.Parse(values[10]));
			m_AwakeItemNumList.Add(int.Parse(values[11]));
			m_AwakeItemNumList.Add(int.Parse(values[12]));
			m_AwakeItemNumList.Add(int.Parse(values[13]));
			m_AwakeItemNumList.Add(int.Parse(values[14]));
			m_FakeObjIDList.Add(int.Parse(values[15]));
			m_FakeObjIDList.Add(int.Parse(values[16]));
			m_FakeObjIDList.Add(int.Parse(values[17]));
			m_FakeObjIDList.Add(int.Parse(values[18]));
			m_FakeObjIDList.Add(int.Parse(values[19]));
			m_FakeObjIDList.Add(int.Parse(values[20]));
			m_BackGroundBg = values[21];
			m_OpenServerDay = int.Parse(values[22]);
			mIsInit=true;
			dataRow=string.Empty;
		}
    }
	
	/// <summary>
	/// Binds DataInstance to this row type without adding members.
	/// </summary>
	public class Tab_RongYaoCollectionAwakeProvider : DataInstance<Tab_RongYaoCollectionAwake> 
	{
	}
}
