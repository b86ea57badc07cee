/*
 * Carries one tab-separated config row with a name, a time value, a question count, two NumberList
 * values, Exp and BindMoney base values and PigCount. Load parses all nine columns at once or,
 * under DataProvider.IsDelayLoad, keeps the raw row and parses only the ID. Init then parses the
 * rest on the first getter call. Tab_YingYanBaseProvider binds this type to DataInstance without
 * adding members.
 */
using System;
using System.Collections.Generic;

namespace  Shark
{
		/**
		* parent   : config database
		* type     : client
		*/
	public class Tab_YingYanBase : IDataUnit
	{
		
		private int m_ID;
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
		
		private string m_Name;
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
		
		private int m_Time;
		public int Time
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Time;
			}
			set
			{
				m_Time = value;
			}
		}
		
		private int m_QuestCount;
		public int QuestCount
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_QuestCount;
			}
			set
			{
				m_QuestCount = value;
			}
		}
		
		/// <summary>
		/// NumberList holds two entries, column 4 then column 5, and is filled only during a full
		/// parse by Load or Init.
		/// </summary>
		private List<int> m_NumberList = new List<int>();
		public List<int> NumberList
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_NumberList;
			}
			set
			{
				m_NumberList = value;
			}
		}
		
		private int m_Exp;
		public int Exp
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Exp;
			}
			set
			{
				m_Exp = value;
			}
		}
		
		private int m_BindMoney;
		public int BindMoney
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_BindMoney;
			}
			set
			{
				m_BindMoney = value;
			}
		}
		
		private int m_PigCount;
		public int PigCount
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_PigCount;
			}
			set
			{
				m_PigCount = value;
			}
		}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is parsed from the text before the first tab, e.g. "12\t..." gives 12;
				// the other eight columns stay in dataRow until a getter calls Init.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] values = dataRow.Split(new char[]{'\t'});
		
				// ID
				m_ID = int.Parse(values[ 0 ]);
				// 等级段名称
				m_Name = values[ 1 ];
				// 活动时间(分钟)
				m_Time = int.Parse(values[ 2 ]);
				// 活动内总题量
				m_QuestCount = int.Parse(values[ 3 ]);
				// 活动题目构成比例
				m_NumberList.Add(int.Parse(values[ 4 ]));
				// 活动题目构成比例
				m_NumberList.Add(int.Parse(values[ 5 ]));
				// 经验奖励基础值
				m_Exp = int.Parse(values[ 6 ]);
				// 绑银奖励基础值
				m_BindMoney = int.Parse(values[ 7 ]);
				// 活动内小猪数量
				m_PigCount = int.Parse(values[ 8 ]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] values = dataRow.Split(new char[]{'\t'});
		
			// 等级段名称
			m_Name = values[ 1 ];
			// 活动时间(分钟)
			m_Time = int.Parse(values[ 2 ]);
			// 活动内总题量
			m_QuestCount = int.Parse(values[ 3 ]);
			// 活动题目构成比例
			m_NumberList.Add(int.Parse(values[ 4 ]));
			// 活动题目构成比例
			m_NumberList.Add(int.Parse(values[ 5 ]));
			// 经验奖励基础值
			m_Exp = int.Parse(values[ 6 ]);
			// 绑银奖励基础值
			m_BindMoney = int.Parse(values[ 7 ]);
			// 活动内小猪数量
			m_PigCount = int.Parse(values[ 8 ]);
			mIsInit = true;
			// With every field set, the raw row is emptied and mIsInit keeps Init from running
			// again.
			dataRow = string.Empty;
		}
	}
		
	public class Tab_YingYanBaseProvider : DataInstance<Tab_YingYanBase>
	{
	
	}
}
