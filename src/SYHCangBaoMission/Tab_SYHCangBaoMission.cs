/*
 * Maps one tab-separated row of thirteen columns onto a record: an integer ID, a text name in
 * column 1, several integers, and a four-entry list built from columns 3 to 6. Load parses
 * everything immediately, or under DataProvider.IsDelayLoad keeps the raw row and parses just the
 * ID. In that delayed mode, every property except ID runs Init on its first read, and Init fills
 * all remaining fields in one pass before marking the record initialized.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_SYHCangBaoMission : IDataUnit
	{
		public int ID 
		{ 
			get { return m_ID;}
			set { m_ID = value;}
		}
		
		/// <summary>
		/// ID is parsed during Load in both modes, so only the other getters need the mIsInit
		/// check.
		/// </summary>
		public string ActivityName 
		{
			get { if (!mIsInit) Init(); return m_ActivityName;}
			set { m_ActivityName = value;}
		}
		public int Score 
		{
			get { if (!mIsInit) Init(); return m_Score;}
			set { m_Score = value;}
		}
		/// <summary>
		/// The list order follows the columns: index 0 is column 3 and index 3 is column 6.
		/// </summary>
		public List<int> CountLimitList 
		{
			get { if (!mIsInit) Init(); return m_CountLimitList;}
			set { m_CountLimitList = value;}
		}
		public int DicId 
		{
			get { if (!mIsInit) Init(); return m_DicId;}
			set { m_DicId = value;}
		}
		public int MDId 
		{
			get { if (!mIsInit) Init(); return m_MDId;}
			set { m_MDId = value;}
		}
		public int ShowItemId 
		{
			get { if (!mIsInit) Init(); return m_ShowItemId;}
			set { m_ShowItemId = value;}
		}
		public int ActivityId 
		{
			get { if (!mIsInit) Init(); return m_ActivityId;}
			set { m_ActivityId = value;}
		}
		public int FuntionOpenID 
		{
			get { if (!mIsInit) Init(); return m_FuntionOpenID;}
			set { m_FuntionOpenID = value;}
		}
		public int UIID 
		{
			get { if (!mIsInit) Init(); return m_UIID;}
			set { m_UIID = value;}
		}
		private int m_ID;
		private string m_ActivityName;
		private int m_Score;
		/// <summary>
		/// Load and Init append to this list rather than replacing it, so it holds exactly four
		/// entries only after a single parse has run on the instance.
		/// </summary>
		private List<int> m_CountLimitList = new List<int>();
		private int m_DicId;
		private int m_MDId;
		private int m_ShowItemId;
		private int m_ActivityId;
		private int m_FuntionOpenID;
		private int m_UIID;

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataArray = dataRow.Split( new char[] {'\t'});
				m_ID = int.Parse(dataArray[0]);
				// Column 1 is kept as raw text, so a blank cell gives an empty string rather than
				// an error.
				m_ActivityName = dataArray[1];
				m_Score = int.Parse(dataArray[2]);
				m_CountLimitList.Add( int.Parse(dataArray[3]));
				m_CountLimitList.Add( int.Parse(dataArray[4]));
				m_CountLimitList.Add( int.Parse(dataArray[5]));
				m_CountLimitList.Add( int.Parse(dataArray[6]));
				m_DicId = int.Parse(dataArray[7]);
				m_MDId = int.Parse(dataArray[8]);
				m_ShowItemId = int.Parse(dataArray[9]);
				m_ActivityId = int.Parse(dataArray[10]);
				m_FuntionOpenID = int.Parse(dataArray[11]);
				m_UIID = int.Parse(dataArray[12]);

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
			m_Score = int.Parse(dataArray[2]);
			m_CountLimitList.Add( int.Parse(dataArray[3]));
			m_CountLimitList.Add( int.Parse(dataArray[4]));
			m_CountLimitList.Add( int.Parse(dataArray[5]));
			m_CountLimitList.Add( int.Parse(dataArray[6]));
			m_DicId = int.Parse(dataArray[7]);
			m_MDId = int.Parse(dataArray[8]);
			m_ShowItemId = int.Parse(dataArray[9]);
			m_ActivityId = int.Parse(dataArray[10]);
			m_FuntionOpenID = int.Parse(dataArray[11]);
			m_UIID = int.Parse(dataArray[12]);

			mIsInit = true;
			dataRow = string.Empty;
		}


	}
}
