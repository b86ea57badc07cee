/*
 * Parses one tab-separated row of five integers into an ID, an experience value, and attack,
 * defence and HP values. When DataProvider.IsDelayLoad is set, Load parses only the ID and keeps
 * the text, and the first call to another getter runs Init to parse the remaining four columns.
 */
using System;
using UnityEngine;
using DataAssistant.Common;

namespace Shark
{
	public class Tab_BloodBase:IDataUnit
	{
		/// <summary>
		/// ID
		/// </summary>
		private int m_ID;
		/// <summary>
		/// 经验值
		/// </summary>
		private int m_Exp;
		/// <summary>
		/// 攻击加成
		/// </summary>
		private int m_Attack;
		/// <summary>
		/// 防御加成
		/// </summary>
		private int m_Defence;
		/// <summary>
		/// 生命加成
		/// </summary>
		private int m_HP;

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

		public int Attack 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Attack;
			}
			set
			{
				m_Attack = value;
			}
		}

		public int Defence 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_Defence;
			}
			set
			{
				m_Defence = value;
			}
		}

		public int HP 
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_HP;
			}
			set
			{
				m_HP = value;
			}
		}
		#region IDataUnit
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
				// The ID is the text before the first tab, so "3\t500..." gives 3.
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			var items = dataRow.Split('\t');
			m_ID = int.Parse(items[0]);
			m_Exp = int.Parse(items[1]);
			m_Attack = int.Parse(items[2]);
			m_Defence = int.Parse(items[3]);
			m_HP = int.Parse(items[4]);
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}
		#endregion

		/// <summary>
		/// Reads columns 1 to 4, sets mIsInit, then empties dataRow so the row is parsed only once.
		/// </summary>
		void Init()
		{
			var items = dataRow.Split('\t');
			m_Exp = int.Parse(items[1]);
			m_Attack = int.Parse(items[2]);
			m_Defence = int.Parse(items[3]);
			m_HP = int.Parse(items[4]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
