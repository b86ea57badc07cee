/*
 * Builds a record from one tab-separated row of nine columns: an ID, two text fields, four
 * integers and two floating-point coordinates. With DataProvider.IsDelayLoad set, Load stores the
 * row and parses only the ID, and the first read of any other property calls Init to parse the
 * rest once. Otherwise Load parses every column immediately.
 */
using UnityEngine;
using System.Globalization;
using System;

namespace Shark
{
	public class Tab_SYHFestivalActivityList : IDataUnit
	{
		public int ID 
		{ 
			get { return m_ID;}
			set { m_ID = value;}
		}
		
		public string Name 
		{
			get { if (!mIsInit) Init(); return m_Name;}
			set { m_Name = value;}
		}
		public string Describe 
		{
			get { if (!mIsInit) Init(); return m_Describe;}
			set { m_Describe = value;}
		}
		public int OpenTime 
		{
			get { if (!mIsInit) Init(); return m_OpenTime;}
			set { m_OpenTime = value;}
		}
		public int EndTime 
		{
			get { if (!mIsInit) Init(); return m_EndTime;}
			set { m_EndTime = value;}
		}
		public int NPCID 
		{
			get { if (!mIsInit) Init(); return m_NPCID;}
			set { m_NPCID = value;}
		}
		public int SceneID 
		{
			get { if (!mIsInit) Init(); return m_SceneID;}
			set { m_SceneID = value;}
		}
		public float NPCX 
		{
			get { if (!mIsInit) Init(); return m_NPCX;}
			set { m_NPCX = value;}
		}
		public float NPCZ 
		{
			get { if (!mIsInit) Init(); return m_NPCZ;}
			set { m_NPCZ = value;}
		}
		private int m_ID;
		private string m_Name;
		private string m_Describe;
		private int m_OpenTime;
		private int m_EndTime;
		private int m_NPCID;
		private int m_SceneID;
		private float m_NPCX;
		private float m_NPCZ;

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
				m_Name = dataArray[1];
				m_Describe = dataArray[2];
				m_OpenTime = int.Parse(dataArray[3]);
				m_EndTime = int.Parse(dataArray[4]);
				m_NPCID = int.Parse(dataArray[5]);
				m_SceneID = int.Parse(dataArray[6]);
				// InvariantCulture fixes '.' as the decimal separator, so "3.5" reads as 3.5
				// whatever the device's locale.
				m_NPCX = float.Parse(dataArray[7], CultureInfo.InvariantCulture);
				m_NPCZ = float.Parse(dataArray[8], CultureInfo.InvariantCulture);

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
			m_Name = dataArray[1];
			m_Describe = dataArray[2];
			m_OpenTime = int.Parse(dataArray[3]);
			m_EndTime = int.Parse(dataArray[4]);
			m_NPCID = int.Parse(dataArray[5]);
			m_SceneID = int.Parse(dataArray[6]);
			m_NPCX = float.Parse(dataArray[7], CultureInfo.InvariantCulture);
			m_NPCZ = float.Parse(dataArray[8], CultureInfo.InvariantCulture);

			mIsInit = true;
			// Clearing the stored row after parsing frees the text, and mIsInit, already set,
			// stops Init from running again on an empty row, which would throw when indexing
			// column 1.
			dataRow = string.Empty;
		}


	}
}
