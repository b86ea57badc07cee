/*
 * Parses a row of thirteen tab-separated integers into an ID and a twelve-entry QualityList.
 * Either Load fills the list at once, or, in delay-load mode, the first QualityList read runs
 * Init.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_RuneLevelExp : IDataUnit
	{
		int m_ID;
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// Entry i comes from column i + 1; in a row "3\t10\t20\t...", QualityList[0] is 10 and
		/// QualityList[1] is 20.
		/// </summary>
		List<int> m_QualityList = new List<int>();
		public List<int> QualityList
		{
			get
			{
				if (!mIsInit) Init();
				return m_QualityList;
			}
			set { m_QualityList = value; }
		}

		string dataRow = string.Empty;
		bool mIsInit = false;
		/// <summary>
		/// Requires at least 13 columns (indexes 0–12); fewer makes the eager branch, or a later
		/// Init, throw IndexOutOfRangeException.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				m_ID = int.Parse(array[0]);
				m_QualityList.Add(int.Parse(array[1]));
				m_QualityList.Add(int.Parse(array[2]));
				m_QualityList.Add(int.Parse(array[3]));
				m_QualityList.Add(int.Parse(array[4]));
				m_QualityList.Add(int.Parse(array[5]));
				m_QualityList.Add(int.Parse(array[6]));
				m_QualityList.Add(int.Parse(array[7]));
				m_QualityList.Add(int.Parse(array[8]));
				m_QualityList.Add(int.Parse(array[9]));
				m_QualityList.Add(int.Parse(array[10]));
				m_QualityList.Add(int.Parse(array[11]));
				m_QualityList.Add(int.Parse(array[12]));
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		/// <summary>
		/// Appends the twelve values in column order, then sets the flag and clears the row, so
		/// later reads return the same list.
		/// </summary>
		void Init()
		{
			string[] array = dataRow.Split('\t');
			m_QualityList.Add(int.Parse(array[1]));
			m_QualityList.Add(int.Parse(array[2]));
			m_QualityList.Add(int.Parse(array[3]));
			m_QualityList.Add(int.Parse(array[4]));
			m_QualityList.Add(int.Parse(array[5]));
			m_QualityList.Add(int.Parse(array[6]));
			m_QualityList.Add(int.Parse(array[7]));
			m_QualityList.Add(int.Parse(array[8]));
			m_QualityList.Add(int.Parse(array[9]));
			m_QualityList.Add(int.Parse(array[10]));
			m_QualityList.Add(int.Parse(array[11]));
			m_QualityList.Add(int.Parse(array[12]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
