/*
 * Turns one tab-separated text row into eight integer fields: ID from column 0 and seven more from
 * columns 1 to 7. Load either parses every column at once or, when DataProvider.IsDelayLoad is
 * set, keeps the row and parses only the ID. In the delayed case, the first read of any other
 * property calls Init, which parses the stored row once, sets mIsInit and empties dataRow.
 */
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_SYHCangBaoHuiAward : IDataUnit
	{
		public int ID 
		{ 
			get { return m_ID;}
			set { m_ID = value;}
		}
		
		public int MinLevel 
		{
			get { if (!mIsInit) Init(); return m_MinLevel;}
			set { m_MinLevel = value;}
		}
		public int MaxLevel 
		{
			get { if (!mIsInit) Init(); return m_MaxLevel;}
			set { m_MaxLevel = value;}
		}
		public int TargetPoint 
		{
			get { if (!mIsInit) Init(); return m_TargetPoint;}
			set { m_TargetPoint = value;}
		}
		public int AwardIndex 
		{
			get { if (!mIsInit) Init(); return m_AwardIndex;}
			set { m_AwardIndex = value;}
		}
		public int LayerId 
		{
			get { if (!mIsInit) Init(); return m_LayerId;}
			set { m_LayerId = value;}
		}
		public int GetIndex 
		{
			get { if (!mIsInit) Init(); return m_GetIndex;}
			set { m_GetIndex = value;}
		}
		public int BounuID 
		{
			get { if (!mIsInit) Init(); return m_BounuID;}
			set { m_BounuID = value;}
		}
		private int m_ID;
		private int m_MinLevel;
		private int m_MaxLevel;
		private int m_TargetPoint;
		private int m_AwardIndex;
		private int m_LayerId;
		private int m_GetIndex;
		private int m_BounuID;

		/// <summary>
		/// Holds the raw row only between a delayed Load and the first Init; at all other times it
		/// is empty.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses the text before the first tab, so a row starting "12\t1\t60" yields ID
				// 12; a row with no tab makes IndexOf return -1 and Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataArray = dataRow.Split( new char[] {'\t'});
				m_ID = int.Parse(dataArray[0]);
				m_MinLevel = int.Parse(dataArray[1]);
				m_MaxLevel = int.Parse(dataArray[2]);
				m_TargetPoint = int.Parse(dataArray[3]);
				m_AwardIndex = int.Parse(dataArray[4]);
				m_LayerId = int.Parse(dataArray[5]);
				m_GetIndex = int.Parse(dataArray[6]);
				m_BounuID = int.Parse(dataArray[7]);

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
			m_MinLevel = int.Parse(dataArray[1]);
			m_MaxLevel = int.Parse(dataArray[2]);
			m_TargetPoint = int.Parse(dataArray[3]);
			m_AwardIndex = int.Parse(dataArray[4]);
			m_LayerId = int.Parse(dataArray[5]);
			m_GetIndex = int.Parse(dataArray[6]);
			m_BounuID = int.Parse(dataArray[7]);

			mIsInit = true;
			dataRow = string.Empty;
		}


	}
}
