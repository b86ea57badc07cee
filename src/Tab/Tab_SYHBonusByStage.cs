/*
 * Parses a 21-column tab-separated row into an ID, three six-entry integer lists and two single
 * integers. Load either converts every column at once or, with DataProvider.IsDelayLoad set, keeps
 * the row and converts only the ID; the first read of any other property then runs Init to convert
 * the rest. The two item lists are filled block by block rather than interleaved.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_SYHBonusByStage : IDataUnit
	{
		public int ID 
		{ 
			get { return m_ID;}
			set { m_ID = value;}
		}
		
		public List<int> MenPaiAwardList 
		{
			get { if (!mIsInit) Init(); return m_MenPaiAwardList;}
			set { m_MenPaiAwardList = value;}
		}
		public int MenPaiNum 
		{
			get { if (!mIsInit) Init(); return m_MenPaiNum;}
			set { m_MenPaiNum = value;}
		}
		public int MenPaiReal 
		{
			get { if (!mIsInit) Init(); return m_MenPaiReal;}
			set { m_MenPaiReal = value;}
		}
		/// <summary>
		/// ItemIDList[i] comes from column 9+i and ItemNumList[i] from column 15+i, so index 2
		/// pairs columns 11 and 17; the two lists line up by index.
		/// </summary>
		public List<int> ItemIDList 
		{
			get { if (!mIsInit) Init(); return m_ItemIDList;}
			set { m_ItemIDList = value;}
		}
		public List<int> ItemNumList 
		{
			get { if (!mIsInit) Init(); return m_ItemNumList;}
			set { m_ItemNumList = value;}
		}
		private int m_ID;
		/// <summary>
		/// All three lists start empty and are only appended to, so each ends with six entries
		/// after one parse.
		/// </summary>
		private List<int> m_MenPaiAwardList = new List<int>();
		private int m_MenPaiNum;
		private int m_MenPaiReal;
		private List<int> m_ItemIDList = new List<int>();
		private List<int> m_ItemNumList = new List<int>();

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// A row with no tab makes IndexOf return -1, and Substring(0, -1) then throws
				// ArgumentOutOfRangeException.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataArray = dataRow.Split( new char[] {'\t'});
				m_ID = int.Parse(dataArray[0]);
				// Columns 1 to 6 go into MenPaiAwardList in order, so index 0 is column 1 and
				// index 5 is column 6.
				m_MenPaiAwardList.Add( int.Parse(dataArray[1]));
				m_MenPaiAwardList.Add( int.Parse(dataArray[2]));
				m_MenPaiAwardList.Add( int.Parse(dataArray[3]));
				m_MenPaiAwardList.Add( int.Parse(dataArray[4]));
				m_MenPaiAwardList.Add( int.Parse(dataArray[5]));
				m_MenPaiAwardList.Add( int.Parse(dataArray[6]));
				m_MenPaiNum = int.Parse(dataArray[7]);
				m_MenPaiReal = int.Parse(dataArray[8]);
				m_ItemIDList.Add( int.Parse(dataArray[9]));
				m_ItemIDList.Add( int.Parse(dataArray[10]));
				m_ItemIDList.Add( int.Parse(dataArray[11]));
				m_ItemIDList.Add( int.Parse(dataArray[12]));
				m_ItemIDList.Add( int.Parse(dataArray[13]));
				m_ItemIDList.Add( int.Parse(dataArray[14]));
				m_ItemNumList.Add( int.Parse(dataArray[15]));
				m_ItemNumList.Add( int.Parse(dataArray[16]));
				m_ItemNumList.Add( int.Parse(dataArray[17]));
				m_ItemNumList.Add( int.Parse(dataArray[18]));
				m_ItemNumList.Add( int.Parse(dataArray[19]));
				m_ItemNumList.Add( int.Parse(dataArray[20]));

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
			m_MenPaiAwardList.Add( int.Parse(dataArray[1]));
			m_MenPaiAwardList.Add( int.Parse(dataArray[2]));
			m_MenPaiAwardList.Add( int.Parse(dataArray[3]));
			m_MenPaiAwardList.Add( int.Parse(dataArray[4]));
			m_MenPaiAwardList.Add( int.Parse(dataArray[5]));
			m_MenPaiAwardList.Add( int.Parse(dataArray[6]));
			m_MenPaiNum = int.Parse(dataArray[7]);
			m_MenPaiReal = int.Parse(dataArray[8]);
			// Init must keep the same column-to-list mapping as Load, because which path runs
			// depends only on DataProvider.IsDelayLoad at load time.
			m_ItemIDList.Add( int.Parse(dataArray[9]));
			m_ItemIDList.Add( int.Parse(dataArray[10]));
			m_ItemIDList.Add( int.Parse(dataArray[11]));
			m_ItemIDList.Add( int.Parse(dataArray[12]));
			m_ItemIDList.Add( int.Parse(dataArray[13]));
			m_ItemIDList.Add( int.Parse(dataArray[14]));
			m_ItemNumList.Add( int.Parse(dataArray[15]));
			m_ItemNumList.Add( int.Parse(dataArray[16]));
			m_ItemNumList.Add( int.Parse(dataArray[17]));
			m_ItemNumList.Add( int.Parse(dataArray[18]));
			m_ItemNumList.Add( int.Parse(dataArray[19]));
			m_ItemNumList.Add( int.Parse(dataArray[20]));

			mIsInit = true;
			dataRow = string.Empty;
		}


	}
}
