/*
 * Turns a three-column tab-separated row into an ID, a text name and an integer, parsing the last
 * two either at Load or, when DataProvider.IsDelayLoad is set, lazily through Init on their first
 * read.
 */
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_SYHFestivalMonster : IDataUnit
	{
		public int ID 
		{ 
			get { return m_ID;}
			set { m_ID = value;}
		}
		
		public string ActivityName 
		{
			get { if (!mIsInit) Init(); return m_ActivityName;}
			set { m_ActivityName = value;}
		}
		public int ActivityTime 
		{
			get { if (!mIsInit) Init(); return m_ActivityTime;}
			set { m_ActivityTime = value;}
		}
		private int m_ID;
		private string m_ActivityName;
		private int m_ActivityTime;

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the ID is parsed here, so a bad value in column 2 surfaces later, on the
				// first property read, not during loading.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataArray = dataRow.Split( new char[] {'\t'});
				m_ID = int.Parse(dataArray[0]);
				m_ActivityName = dataArray[1];
				m_ActivityTime = int.Parse(dataArray[2]);

				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] dataArray = dataRow.Split( new char[] {'\t'});
			m_ActivityName = dataArray[1];
			m_ActivityTime = int.Parse(dataArray[2]);

			mIsInit = true;
			dataRow = string.Empty;
		}


	}
}
