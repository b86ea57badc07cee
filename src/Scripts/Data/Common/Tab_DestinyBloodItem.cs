/*
 * file Tab_DestinyBloodItem.cs
 * data files -- tab_destinybloodaura.txt
 * bythis tool., 2015年07月11日 星期六 13:39:21.
 * don't edit it.
 */
using System.Collections.Generic;
using UnityEngine;
using Shark;

namespace Shark
{
	/// <summary>
	/// Holds one row of the blood item table: an Id, four attribute id/value pairs from columns 1
	/// to 8, and Max from column 9. With DataProvider.IsDelayLoad set, Load parses only the Id and
	/// keeps the row. The first read of AttrIDList, AttrValueList or Max then calls Init to parse
	/// the rest once.
	/// </summary>
	public class Tab_DestinyBloodItem : IDataUnit
	{
		/// <summary>
		/// 精华道具Id
		/// </summary>
		// Id 
		private int m_Id;
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		/// <summary>
		/// 使用增加的属性
		/// </summary>
		// AttrIDList
		private List<int> m_AttrIDList = new List<int>();
		/// <summary>
		/// AttrIDList[i] pairs with AttrValueList[i]. Odd columns 1, 3, 5 and 7 give the ids, and
		/// the even columns after them give the values.
		/// </summary>
		public List<int> AttrIDList
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_AttrIDList; 
			}
			set { m_AttrIDList = value; }
		}
		/// <summary>
		/// 属性对应的参数值
		/// </summary>
		// AttrValueList
		private List<int> m_AttrValueList = new List<int>();
		public List<int> AttrValueList
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_AttrValueList; 
			}
			set { m_AttrValueList = value; }
		}
		/// <summary>
		/// 道具持有上限
		/// </summary>
		// Max
		private int m_Max;
		/// <summary>
		/// Taken from column 9, after the four pairs. Adding a pair would move this column.
		/// </summary>
		public int Max
		{
			get 
			{ 
				if (!mIsInit) Init();
				return m_Max; 
			}
			set { m_Max = value; }
		}
		
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Reads the text before the first tab. A row without a tab throws from Substring.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] attr = dataRow.Split('\t');
				m_Id = int.Parse(attr[0]);
				// Id and value are added alternately, so both lists reach four entries together.
				m_AttrIDList.Add(int.Parse(attr[1]));
				m_AttrValueList.Add(int.Parse(attr[2]));
				m_AttrIDList.Add(int.Parse(attr[3]));
				m_AttrValueList.Add(int.Parse(attr[4]));
				m_AttrIDList.Add(int.Parse(attr[5]));
				m_AttrValueList.Add(int.Parse(attr[6]));
				m_AttrIDList.Add(int.Parse(attr[7]));
				m_AttrValueList.Add(int.Parse(attr[8]));
				m_Max = int.Parse(attr[9]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}
		
		/// <summary>
		/// Runs once, on the first getter read while mIsInit is false. It skips column 0, which
		/// Load has already parsed.
		/// </summary>
		private void Init()
		{
			string[] attr = dataRow.Split('\t');
			m_AttrIDList.Add(int.Parse(attr[1]));
			m_AttrValueList.Add(int.Parse(attr[2]));
			m_AttrIDList.Add(int.Parse(attr[3]));
			m_AttrValueList.Add(int.Parse(attr[4]));
			m_AttrIDList.Add(int.Parse(attr[5]));
			m_AttrValueList.Add(int.Parse(attr[6]));
			m_AttrIDList.Add(int.Parse(attr[7]));
			m_AttrValueList.Add(int.Parse(attr[8]));
			m_Max = int.Parse(attr[9]);
			mIsInit = true;
			// Cleared after mIsInit is set, so no later read splits an empty row and fails at
			// attr[1].
			dataRow = string.Empty;
		}
	}
	
	public class Tab_DestinyBloodItemProvider : DataInstance<Tab_DestinyBloodItem>
	{
	}
}
