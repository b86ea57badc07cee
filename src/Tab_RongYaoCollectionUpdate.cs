/*
 * Holds one row of a tab-separated upgrade table as typed properties. Load fills it in full, or,
 * under DataProvider.IsDelayLoad, it is filled on the first read of any property but Id. Delayed
 * loading keeps the raw text and the leading id. Init later parses columns 1 to 22 exactly as the
 * eager branch does, then drops the text. A row must supply at least 23 columns.
 */
using System;
using System.Collections.Generic;
namespace Shark
{	
	public class Tab_RongYaoCollectionUpdate : IDataUnit
	{
        private int m_Id;
        public int Id
		{
			get{return m_Id;}
			set{m_Id=value;}
		}
		private int m_NextId;
		public int NextId
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_NextId;
			}
			set{m_NextId=value;}
		}
		private int m_AwakeId;
		public int AwakeId
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_AwakeId;
			}
			set{m_AwakeId=value;}
		}
		/// <summary>
		/// Six item ids from columns 3 to 8. UpdateItemNumList takes six values from columns 9 to
		/// 14 at the same indices.
		/// </summary>
		List<int> m_UpdateItemList=new List<int>();
		public List<int> UpdateItemList
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_UpdateItemList;
			}
			set{m_UpdateItemList=value;}
		}
		List<int> m_UpdateItemNumList=new List<int>();
		public List<int> UpdateItemNumList
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_UpdateItemNumList;
			}
			set{m_UpdateItemNumList=value;}
		}
		/// <summary>
		/// AttrIDList and AttrValueList are filled from alternating columns. Index i pairs the id
		/// in column 15 plus 2i with the value in column 16 plus 2i; for i = 3 that is columns 21
		/// and 22.
		/// </summary>
		List<int> m_AttrIDList=new List<int>();
		public List<int> AttrIDList
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_AttrIDList;
			}
			set{m_AttrIDList=value;}
		}
		List<int> m_AttrValueList=new List<int>();
		public List<int> AttrValueList
		{
			get
			{
				if(!mIsInit) Init(); 
				return m_AttrValueList;
			}
			set{m_AttrValueList=value;}
		}
		string dataRow = string.Empty;
		bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed; a row with no tab makes Substring
                // throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] values = dataRow.Split(new char[] { '\t' });
			m_Id = int.Parse(values[0]);
			m_NextId = int.Parse(values[1]);
			m_AwakeId = int.Parse(values[2]);
			m_UpdateItemList.Add(int.Parse(values[3]));
			m_UpdateItemList.Add(int.Parse(values[4]));
			m_UpdateItemList.Add(int.Parse(values[5]));
			m_UpdateItemList.Add(int.Parse(values[6]));
			m_UpdateItemList.Add(int.Parse(values[7]));
			m_UpdateItemList.Add(int.Parse(values[8]));
			m_UpdateItemNumList.Add(int.Parse(values[9]));
			m_UpdateItemNumList.Add(int.Parse(values[10]));
			m_UpdateItemNumList.Add(int.Parse(values[11]));
			m_UpdateItemNumList.Add(int.Parse(values[12]));
			m_UpdateItemNumList.Add(int.Parse(values[13]));
			m_UpdateItemNumList.Add(int.Parse(values[14]));
			// Ids and values are added in turn, so both lists grow together and end with four
			// entries each.
			m_AttrIDList.Add(int.Parse(values[15]));
			m_AttrValueList.Add(int.Parse(values[16]));
			m_AttrIDList.Add(int.Parse(values[17]));
			m_AttrValueList.Add(int.Parse(values[18]));
			m_AttrIDList.Add(int.Parse(values[19]));
			m_AttrValueList.Add(int.Parse(values[20]));
			m_AttrIDList.Add(int.Parse(values[21]));
			m_AttrValueList.Add(int.Parse(values[22]));
			mIsInit=true;
		}
		public int GetId()
		{
			return m_Id;
		}
		/// <summary>
		/// Starts at column 1 because Load already consumed column 0. It appends to the lists, so
		/// it must run once per row, and mIsInit is set only at the end.
		/// </summary>
		void Init()
		{
			string[] values = dataRow.Split(new char[]{'\t'});
			m_NextId = int.Parse(values[1]);
			m_AwakeId = int.Parse(values[2]);
			m_UpdateItemList.Add(int.Parse(values[3]));
			m_UpdateItemList.Add(int.Parse(values[4]));
			m_UpdateItemList.Add(int.Parse(values[5]));
			m_UpdateItemList.Add(int.Parse(values[6]));
			m_UpdateItemList.Add(int.Parse(values[7]));
			m_UpdateItemList.Add(int.Parse(values[8]));
			m_UpdateItemNumList.Add(int.Parse(values[9]));
			m_UpdateItemNumList.Add(int.Parse(values[10]));
			m_UpdateItemNumList.Add(int.Parse(values[11]));
			m_UpdateItemNumList.Add(int.Parse(values[12]));
			m_UpdateItemNumList.Add(int.Parse(values[13]));
			m_UpdateItemNumList.Add(int.Parse(values[14]));
			m_AttrIDList.Add(int.Parse(values[15]));
			m_AttrValueList.Add(int.Parse(values[16]));
			m_AttrIDList.Add(int.Parse(values[17]));
			m_AttrValueList.Add(int.Parse(values[18]));
			m_AttrIDList.Add(int.Parse(values[19]));
			m_AttrValueList.Add(int.Parse(values[20]));
			m_AttrIDList.Add(int.Parse(values[21]));
			m_AttrValueList.Add(int.Parse(values[22]));
			mIsInit=true;
			dataRow=string.Empty;
		}
    }
	
	/// <summary>
	/// Binds DataInstance to this row type without adding members.
	/// </summary>
	public class Tab_RongYaoCollectionUpdateProvider : DataInstance<Tab_RongYaoCollectionUpdate> 
	{
	}
}
