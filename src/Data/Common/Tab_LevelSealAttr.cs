/*
 * Parses a row into an ID, a long Exp from column 1 and four attribute pairs, kept as two parallel
 * lists indexed alike. The ids come from columns 2, 4, 6 and 8, and the values from columns 3, 5,
 * 7 and 9. Load parses all columns immediately unless DataProvider.IsDelayLoad is set. In that
 * case it keeps the raw row, and Init parses it on the first read of any non-ID property, then
 * discards it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_LevelSealAttr : IDataUnit
	{	
		#region 属性变量
		
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		
		private long m_Exp;
		public long Exp
		{
			get { if(!mIsInit) Init();return m_Exp; }
			set { m_Exp = value; }
		}
		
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
		#endregion
		
		#region 数据读取函数
		string dataRow = string.Empty;
		bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_Exp = long.Parse(array[1]);
				// The alternating Add calls keep AttrIdList[i] and AttrValueList[i] from the same
				// adjacent column pair, and reordering them would misalign the lists.
				m_AttrIdList.Add(int.Parse(array[2]));
				m_AttrValueList.Add(int.Parse(array[3]));
				m_AttrIdList.Add(int.Parse(array[4]));
				m_AttrValueList.Add(int.Parse(array[5]));
				m_AttrIdList.Add(int.Parse(array[6]));
				m_AttrValueList.Add(int.Parse(array[7]));
				m_AttrIdList.Add(int.Parse(array[8]));
				m_AttrValueList.Add(int.Parse(array[9]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			// The stored row must still hold at least ten fields here, or indexing array[9]
			// throws.
			string[] array = dataRow.Split('\t');
			m_Exp = long.Parse(array[1]);
			m_AttrIdList.Add(int.Parse(array[2]));
			m_AttrValueList.Add(int.Parse(array[3]));
			m_AttrIdList.Add(int.Parse(array[4]));
			m_AttrValueList.Add(int.Parse(array[5]));
			m_AttrIdList.Add(int.Parse(array[6]));
			m_AttrValueList.Add(int.Parse(array[7]));
			m_AttrIdList.Add(int.Parse(array[8]));
			m_AttrValueList.Add(int.Parse(array[9]));
			mIsInit = true;
			dataRow = string.Empty;
		}
		
		#endregion
	}
}
