/*
 * Parses a tab-separated row into an id and a list of nine integers taken from columns 1 to 9.
 * Depending on DataProvider.IsDelayLoad, Load either parses everything now or stores the row and
 * parses only the id. In the delayed case, the first read of Relation_List triggers Init.
 * Tab_RelationProvider is a DataInstance over this type with no members of its own.
 */
using System;
using System.Collections.Generic;
using UnityEngine;



namespace Shark
{
	public class Tab_Relation : IDataUnit
	{
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		private int m_Id;
		/// <summary>
		/// Column i+1 of the row becomes entry i, so a fully parsed row always gives nine entries.
		/// </summary>
		private List<int> m_Relation_List = new List<int>();

		public int Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				m_Id = value;
			}
		}

		public List<int> Relation_List
		{
			get
			{
				if (!mIsInit)
					Init();
				return m_Relation_List;
			}
			set
			{
				m_Relation_List = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed. A row with no tab makes Substring
				// throw.
				int index = dataRow.IndexOf('\t');
				string idStr = dataRow.Substring(0, index);
				m_Id = int.Parse(idStr);
			}
			else
			{
				// Needs at least 10 columns. Every one of them must parse as an int.
				var dataArray = dataRow.Split('\t');

				m_Id = int.Parse(dataArray[0]);
				this.m_Relation_List.Add(int.Parse(dataArray[1]));
				this.m_Relation_List.Add(int.Parse(dataArray[2]));
				this.m_Relation_List.Add(int.Parse(dataArray[3]));
				this.m_Relation_List.Add(int.Parse(dataArray[4]));
				this.m_Relation_List.Add(int.Parse(dataArray[5]));
				this.m_Relation_List.Add(int.Parse(dataArray[6]));
				this.m_Relation_List.Add(int.Parse(dataArray[7]));
				this.m_Relation_List.Add(int.Parse(dataArray[8]));
				this.m_Relation_List.Add(int.Parse(dataArray[9]));
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Parses columns 1 to 9 from the stored row, marks the instance parsed, and empties the
		/// row. mIsInit keeps the list from being appended to a second time.
		/// </summary>
		private void Init()
		{
			var dataArray = dataRow.Split('\t');
			this.m_Relation_List.Add(int.Parse(dataArray[1]));
			this.m_Relation_List.Add(int.Parse(dataArray[2]));
			this.m_Relation_List.Add(int.Parse(dataArray[3]));
			this.m_Relation_List.Add(int.Parse(dataArray[4]));
			this.m_Relation_List.Add(int.Parse(dataArray[5]));
			this.m_Relation_List.Add(int.Parse(dataArray[6]));
			this.m_Relation_List.Add(int.Parse(dataArray[7]));
			this.m_Relation_List.Add(int.Parse(dataArray[8]));
			this.m_Relation_List.Add(int.Parse(dataArray[9]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_RelationProvider : DataInstance<Tab_Relation>
	{
	}
}
