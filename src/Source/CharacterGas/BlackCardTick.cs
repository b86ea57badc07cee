/*
 * Parses one tab-separated row of sixteen columns into an ID, a text name, class, logic-type and
 * goal integers, three parameters and four bonus id/count pairs. Load parses everything at once
 * unless DataProvider.IsDelayLoad is set. In that case it keeps the raw text and parses only the
 * ID, and the first call to any other getter runs Init for the rest.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BlackCardTick:IDataUnit
	{
		/// <summary>
		/// ID
		/// </summary>
		private int m_ID;
		/// <summary>
		/// 任务名
		/// </summary>
		private string m_Name;
		/// <summary>
		/// 任务类
		/// </summary>
		private int m_ClassID;
		/// <summary>
		/// 逻辑类型
		/// </summary>
		private int m_LogicType;
		/// <summary>
		/// 任务目标
		/// </summary>
		private int m_Goal;
		/// <summary>
		/// 参数字段
		/// </summary>
		private List<int> m_ParamList = new List<int>();
		/// <summary>
		/// 奖励id
		/// </summary>
		private List<int> m_BonusIDList = new List<int>();
		/// <summary>
		/// 数量
		/// </summary>
		private List<int> m_BonusNumList = new List<int>();

		public int ID 
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		public string Name 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		public int ClassID 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_ClassID;
			}
			set
			{
				m_ClassID = value;
			}
		}

		public int LogicType 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_LogicType;
			}
			set
			{
				m_LogicType = value;
			}
		}

		public int Goal 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Goal;
			}
			set
			{
				m_Goal = value;
			}
		}

		public List<int> ParamList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_ParamList;
			}
			set
			{
				m_ParamList = value;
			}
		}

		public List<int> BonusIDList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_BonusIDList;
			}
			set
			{
				m_BonusIDList = value;
			}
		}

		public List<int> BonusNumList 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_BonusNumList;
			}
			set
			{
				m_BonusNumList = value;
			}
		}
		#region IDataUnit
		/// <summary>
		/// Holds the raw row between a delayed Load and the first Init, and is empty otherwise.
		/// </summary>
		string dataRow = string.Empty;
		/// <summary>
		/// Set by the eager Load branch or by Init, and tested by every getter except ID.
		/// </summary>
		bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab, so "305\t..." gives 305. With no tab,
				// IndexOf returns -1 and Substring throws.
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			var items = dataRow.Split('\t');
			m_ID = int.Parse(items[0]);
			// Name is the only column kept as a string, so it takes any text, including an empty
			// cell.
			m_Name = items[1];
			m_ClassID = int.Parse(items[2]);
			m_LogicType = int.Parse(items[3]);
			m_Goal = int.Parse(items[4]);
			m_ParamList.Add(int.Parse(items[5]));
			m_ParamList.Add(int.Parse(items[6]));
			m_ParamList.Add(int.Parse(items[7]));
			// Bonus columns alternate id and count from column 8, so entry i of BonusIDList pairs
			// with entry i of BonusNumList. Each list ends with four entries.
			m_BonusIDList.Add(int.Parse(items[8]));
			m_BonusNumList.Add(int.Parse(items[9]));
			m_BonusIDList.Add(int.Parse(items[10]));
			m_BonusNumList.Add(int.Parse(items[11]));
			m_BonusIDList.Add(int.Parse(items[12]));
			m_BonusNumList.Add(int.Parse(items[13]));
			m_BonusIDList.Add(int.Parse(items[14]));
			m_BonusNumList.Add(int.Parse(items[15]));
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}
		#endregion

		/// <summary>
		/// Follows the eager branch of Load for columns 1 to 15 and then drops the stored text.
		/// </summary>
		void Init()
		{
			var items = dataRow.Split('\t');
			m_Name = items[1];
			m_ClassID = int.Parse(items[2]);
			m_LogicType = int.Parse(items[3]);
			m_Goal = int.Parse(items[4]);
			m_ParamList.Add(int.Parse(items[5]));
			m_ParamList.Add(int.Parse(items[6]));
			m_ParamList.Add(int.Parse(items[7]));
			m_BonusIDList.Add(int.Parse(items[8]));
			m_BonusNumList.Add(int.Parse(items[9]));
			m_BonusIDList.Add(int.Parse(items[10]));
			m_BonusNumList.Add(int.Parse(items[11]));
			m_BonusIDList.Add(int.Parse(items[12]));
			m_BonusNumList.Add(int.Parse(items[13]));
			m_BonusIDList.Add(int.Parse(items[14]));
			m_BonusNumList.Add(int.Parse(items[15]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
