/*
 * Parses a three-column tab-separated row into an ID and two integers, either all at Load or,
 * under DataProvider.IsDelayLoad, with only the ID at Load and the rest through Init on the first
 * property read.
 */
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_SYHFestivalCarnivalMission : IDataUnit
	{
		public int ID 
		{ 
			get { return m_ID;}
			set { m_ID = value;}
		}
		
		/// <summary>
		/// In delayed mode, a value set here before the first read is overwritten when that read
		/// runs Init, because setters leave mIsInit false.
		/// </summary>
		public int ScoreLimit 
		{
			get { if (!mIsInit) Init(); return m_ScoreLimit;}
			set { m_ScoreLimit = value;}
		}
		public int ShowItemId 
		{
			get { if (!mIsInit) Init(); return m_ShowItemId;}
			set { m_ShowItemId = value;}
		}
		private int m_ID;
		private int m_ScoreLimit;
		private int m_ShowItemId;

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
				m_ScoreLimit = int.Parse(dataArray[1]);
				m_ShowItemId = int.Parse(dataArray[2]);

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
			m_ScoreLimit = int.Parse(dataArray[1]);
			m_ShowItemId = int.Parse(dataArray[2]);

			mIsInit = true;
			dataRow = string.Empty;
		}


	}
}
