/*
 * Turns one tab-separated row of eleven columns into a record of an integer key, an experience
 * value, a title string and eight more integers. Load parses every column at once unless
 * DataProvider.IsDelayLoad is set. In that case it stores the row, parses only the key, and leaves
 * Init to fill the rest on the first read of any other property. Init sets mIsInit and releases
 * the row, so the parse happens once per instance.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class Tab_VIPPower : IDataUnit
    {
        private int			m_ID;
		private int			m_Exp;
		/// <summary>
		/// Taken verbatim from column 2 with no parsing, so it is the only field that cannot raise
		/// a FormatException.
		/// </summary>
		private string			m_VIPTitle;
		private int			m_StartStrID;
		private int			m_EndStrID;
		private int			m_NoStartStrID;
		private int			m_NoEndStrID;
		private int			m_ImpactId;
		private int			m_TitleId;
		private int			m_ActivateStartStrID;
		private int			m_ActivateEndStrID;
		
		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public int Exp
		{
			get{
				if(!mIsInit) Init();
				return m_Exp;
				}
			set{ m_Exp = value; }
		}

		public string VIPTitle
		{
			get{
				if(!mIsInit) Init();
				return m_VIPTitle;
				}
			set{ m_VIPTitle = value; }
		}

		public int StartStrID
		{
			get{
				if(!mIsInit) Init();
				return m_StartStrID;
				}
			set{ m_StartStrID = value; }
		}

		public int EndStrID
		{
			get{
				if(!mIsInit) Init();
				return m_EndStrID;
				}
			set{ m_EndStrID = value; }
		}

		public int NoStartStrID
		{
			get{
				if(!mIsInit) Init();
				return m_NoStartStrID;
				}
			set{ m_NoStartStrID = value; }
		}

		public int NoEndStrID
		{
			get{
				if(!mIsInit) Init();
				return m_NoEndStrID;
				}
			set{ m_NoEndStrID = value; }
		}

		public int ImpactId
		{
			get{
				if(!mIsInit) Init();
				return m_ImpactId;
				}
			set{ m_ImpactId = value; }
		}

		public int TitleId
		{
			get{
				if(!mIsInit) Init();
				return m_TitleId;
				}
			set{ m_TitleId = value; }
		}

		public int ActivateStartStrID
		{
			get{
				if(!mIsInit) Init();
				return m_ActivateStartStrID;
				}
			set{ m_ActivateStartStrID = value; }
		}

		public int ActivateEndStrID
		{
			get{
				if(!mIsInit) Init();
				return m_ActivateEndStrID;
				}
			set{ m_ActivateEndStrID = value; }
		}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
            	if (DataProvider.IsDelayLoad)
            	{
                	this.dataRow = dataRow;
                	// Parses just the text before the first tab; a row with no tab throws from
                	// Substring.
                	m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            	}
            	else
            	{
					// Columns 0 to 10 are read; a shorter row throws IndexOutOfRangeException, and
					// any non-numeric cell except column 2 throws FormatException.
					string[] words = dataRow.Split('\t');
					m_ID = int.Parse(words[0]);
					m_Exp = int.Parse(words[1]);
					m_VIPTitle = words[2];
					m_StartStrID = int.Parse(words[3]);
					m_EndStrID = int.Parse(words[4]);
					m_NoStartStrID = int.Parse(words[5]);
					m_NoEndStrID = int.Parse(words[6]);
					m_ImpactId = int.Parse(words[7]);
					m_TitleId = int.Parse(words[8]);
					m_ActivateStartStrID = int.Parse(words[9]);
					m_ActivateEndStrID = int.Parse(words[10]);
					mIsInit = true;
				}
		}
		
		/// <summary>
		/// Returns the key without triggering Init.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		private void Init()
        {
            // Begins at column 1, since Load already set the key from column 0; the field order
            // matches the eager branch of Load.
            string[] words = dataRow.Split('\t');            m_Exp = int.Parse(words[1]);
					m_VIPTitle = words[2];
					m_StartStrID = int.Parse(words[3]);
					m_EndStrID = int.Parse(words[4]);
					m_NoStartStrID = int.Parse(words[5]);
					m_NoEndStrID = int.Parse(words[6]);
					m_ImpactId = int.Parse(words[7]);
					m_TitleId = int.Parse(words[8]);
					m_ActivateStartStrID = int.Parse(words[9]);
					m_ActivateEndStrID = int.Parse(words[10]);
					mIsInit = true;
			// Clearing is harmless because mIsInit now stops every getter from calling Init again.
			dataRow = string.Empty;
        }
    }
}
