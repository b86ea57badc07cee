/*
 * Holds one row of a tab-separated table with an Id, a name and three attribute id and value
 * pairs. The row is parsed lazily on first property read when DataProvider.IsDelayLoad is set, and
 * at Load time otherwise.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_teQuanEnum : IDataUnit
	{
		/// <summary>
		   /// [特权类型id]
		   /// </summary>
		   private int m_Id;
		   /// <summary>
		   /// [特权类型名字]
		   /// </summary>
		   private string m_Name;
		   /// <summary>
		   /// [属性id]
		   /// </summary>
		   private List<int> m_AttrIdList = new List<int>();
		   /// <summary>
		   /// [属性值]
		   /// </summary>
		   private List<int> m_AttrValueList = new List<int>();
		#region PUBLIC_PROPERTIES
		public int Id
		{
			get { return this.m_Id; }
			set { this.m_Id = value; }
		}
		public string Name
		{
			get { if (!mIsInit) Init(); return this.m_Name; }
			set { this.m_Name = value; }
		}
		public List<int> AttrIdList
		{
			get { if (!mIsInit) Init(); return this.m_AttrIdList; }
			set { this.m_AttrIdList = value; }
		}
		public List<int> AttrValueList
		{
			get { if (!mIsInit) Init(); return this.m_AttrValueList; }
			set { this.m_AttrValueList = value; }
		}
		#endregion
	 
		#region PUBLIC_METHODS
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed here; the other columns wait for
				// the first getter other than Id.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				Init(dataRow);
			}
		}
		public int GetId()
		{
			return Id;
		}
		#endregion

		#region PRIVATE_METHODS
		private void Init()
		{
			Init(dataRow);
		}
		/// <summary>
		/// 初始化数据
		/// </summary>
		private void Init(string dataRow)
		{
			// Ids and values alternate across columns 2 to 7, so pair i comes from columns 2+2i
			// and 3+2i; pair 1, for example, reads columns 4 and 5, and a row needs at least eight
			// cells.
			string[] dataArr = dataRow.Split('\t');
			m_Id = int.Parse(dataArr[0]);
			m_Name = dataArr[1];
			m_AttrIdList.Add(int.Parse(dataArr[2]));
			m_AttrValueList.Add(int.Parse(dataArr[3]));
			m_AttrIdList.Add(int.Parse(dataArr[4]));
			m_AttrValueList.Add(int.Parse(dataArr[5]));
			m_AttrIdList.Add(int.Parse(dataArr[6]));
			m_AttrValueList.Add(int.Parse(dataArr[7]));
			mIsInit = true;
			this.dataRow = string.Empty;
		}
		#endregion

		#region FIELDS
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		#endregion
	 
	}
	
	/// <summary>
	/// Binds DataInstance to Tab_teQuanEnum.
	/// </summary>
	public class Tab_teQuanEnumProvider : DataInstance<Tab_teQuanEnum>
	{
	}
}
