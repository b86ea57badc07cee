/*
 * Parses a 21-column tab-separated row keyed by Id into two text fields, six integer fields, four
 * attribute id/value pairs and four maximum values. The pairs come from alternating columns 9 to
 * 16 into AttrIdList and AttrValueList, and columns 17 to 20 go to AttValueMaxList. Load parses
 * everything up front unless DataProvider.IsDelayLoad is set. In that case only Id is parsed, and
 * Init does the rest on the first read of any other property, after which mIsInit stays true and
 * the raw row is released.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_LingBaoBase : IDataUnit
	{	
		#region 属性变量
		
		/// <summary>
		/// Unlike the ID fields of the other tables here, this key is spelled Id, and GetId returns
		/// it as the row key in the same way.
		/// </summary>
		private int m_Id;
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		
		private string m_Name;
		public string Name
		{
			get { if(!mIsInit) Init();return m_Name; }
			set { m_Name = value; }
		}
		
		private string m_NameSprite;
		public string NameSprite
		{
			get { if(!mIsInit) Init();return m_NameSprite; }
			set { m_NameSprite = value; }
		}
		
		private int m_FakeObjId;
		public int FakeObjId
		{
			get { if(!mIsInit) Init();return m_FakeObjId; }
			set { m_FakeObjId = value; }
		}
		
		private int m_Quality;
		public int Quality
		{
			get { if(!mIsInit) Init();return m_Quality; }
			set { m_Quality = value; }
		}
		
		private int m_Type;
		public int Type
		{
			get { if(!mIsInit) Init();return m_Type; }
			set { m_Type = value; }
		}
		
		private int m_UnlockType;
		public int UnlockType
		{
			get { if(!mIsInit) Init();return m_UnlockType; }
			set { m_UnlockType = value; }
		}
		
		private int m_UnlockParam;
		public int UnlockParam
		{
			get { if(!mIsInit) Init();return m_UnlockParam; }
			set { m_UnlockParam = value; }
		}
		
		private int m_UnlockParamSec;
		public int UnlockParamSec
		{
			get { if(!mIsInit) Init();return m_UnlockParamSec; }
			set { m_UnlockParamSec = value; }
		}
		
		/// <summary>
		/// Entry i comes from column 9 + 2i and pairs with AttrValueList entry i from column 10 +
		/// 2i; for i = 3 these are columns 15 and 16.
		/// </summary>
		private List<int> m_AttrIdList = new List<int>();
		public List<int> AttrIdList
		{
			get { if(!mIsInit) Init();return m_AttrIdList; }
			set { m_AttrIdList = value; }
		}
		
		private List<int> m_AttrValueList = new List<int>();
		public List<int> AttrValueList
		{
			get { if(!mIsInit) Init();return m_AttrValueList; }
			set { m_AttrValueList = value; }
		}
		
		/// <summary>
		/// Holds columns 17 to 20 in order, four entries, separate from the interleaved pairs.
		/// </summary>
		private List<int> m_AttValueMaxList = new List<int>();
		public List<int> AttValueMaxList
		{
			get { if(!mIsInit) Init();return m_AttValueMaxList; }
			set { m_AttValueMaxList = value; }
		}
		#endregion
		
		#region 数据读取函数
		string dataRow = string.Empty;
		bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// A row like "301\tName\t..." yields Id 301, while Name and NameSprite stay null
				// until Init runs.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_Id = int.Parse(array[0]);
				// Name and NameSprite are copied as raw text, so only the integer columns can fail
				// parsing.
				m_Name = array[1];
				m_NameSprite = array[2];
				m_FakeObjId = int.Parse(array[3]);
				m_Quality = int.Parse(array[4]);
				m_Type = int.Parse(array[5]);
				m_UnlockType = int.Parse(array[6]);
				m_UnlockParam = int.Parse(array[7]);
				m_UnlockParamSec = int.Parse(array[8]);
				m_AttrIdList.Add(int.Parse(array[9]));
				m_AttrValueList.Add(int.Parse(array[10]));
				m_AttrIdList.Add(int.Parse(array[11]));
				m_AttrValueList.Add(int.Parse(array[12]));
				m_AttrIdList.Add(int.Parse(array[13]));
				m_AttrValueList.Add(int.Parse(array[14]));
				m_AttrIdList.Add(int.Parse(array[15]));
				m_AttrValueList.Add(int.Parse(array[16]));
				m_AttValueMaxList.Add(int.Parse(array[17]));
				m_AttValueMaxList.Add(int.Parse(array[18]));
				m_AttValueMaxList.Add(int.Parse(array[19]));
				m_AttValueMaxList.Add(int.Parse(array[20]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			string[] array = dataRow.Split('\t');
			m_Name = array[1];
			m_NameSprite = array[2];
			m_FakeObjId = int.Parse(array[3]);
			m_Quality = int.Parse(array[4]);
			m_Type = int.Parse(array[5]);
			m_UnlockType = int.Parse(array[6]);
			m_UnlockParam = int.Parse(array[7]);
			m_UnlockParamSec = int.Parse(array[8]);
			m_AttrIdList.Add(int.Parse(array[9]));
			m_AttrValueList.Add(int.Parse(array[10]));
			m_AttrIdList.Add(int.Parse(array[11]));
			m_AttrValueList.Add(int.Parse(array[12]));
			m_AttrIdList.Add(int.Parse(array[13]));
			m_AttrValueList.Add(int.Parse(array[14]));
			m_AttrIdList.Add(int.Parse(array[15]));
			m_AttrValueList.Add(int.Parse(array[16]));
			m_AttValueMaxList.Add(int.Parse(array[17]));
			m_AttValueMaxList.Add(int.Parse(array[18]));
			m_AttValueMaxList.Add(int.Parse(array[19]));
			m_AttValueMaxList.Add(int.Parse(array[20]));
			// Without this flag, each read would rerun Init and grow each of the three lists by
			// four more entries.
			mIsInit = true;
			dataRow = string.Empty;
		}
		
		#endregion
	}
}
