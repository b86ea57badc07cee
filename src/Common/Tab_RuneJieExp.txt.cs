/*
 * Reads a row of two tab-separated integers: the ID from column 0 and ItemNum from column 1. In
 * delay-load mode, column 1 is parsed by Init on the first ItemNum read.
 */
using System;

namespace Shark
{
	public class Tab_RuneJieExp : IDataUnit
	{
		int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		int m_ItemNum;
		public int ItemNum
		{
			get
			{
				if (!mIsInit) Init();
				return m_ItemNum;
			}
			set { m_ItemNum = value; }
		}

		string dataRow = string.Empty;
		bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is cut off at the first tab, so even in this mode the row must contain
				// one.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_ItemNum = int.Parse(array[1]);
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		void Init()
		{
			string[] array = dataRow.Split('\t');
			m_ItemNum = int.Parse(array[1]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
