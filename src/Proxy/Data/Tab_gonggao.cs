/*
 * Holds a seven-column row keyed by ID, with five text fields and a SignatureVisible flag. Load
 * parses the whole row, or in delay-load mode keeps it and reads only ID. Init then fills the rest
 * on the first read of any other property.
 */
namespace Shark
{
	public class Tab_gonggao : IDataUnit
	{
		private int m_ID;
		public int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID=value;
			}
		}
		private string m_Name;
		public string Name
		{
			get
			{
				if(!mIsInit) Init();
				return m_Name;
			}
			set
			{
				m_Name=value;
			}
		}
		private string m_RightTitle;
		public string RightTitle
		{
			get
			{
				if(!mIsInit) Init();
				return m_RightTitle;
			}
			set
			{
				m_RightTitle=value;
			}
		}
		private string m_Content;
		public string Content
		{
			get
			{
				if(!mIsInit) Init();
				return m_Content;
			}
			set
			{
				m_Content=value;
			}
		}
		private string m_SignatureName;
		public string SignatureName
		{
			get
			{
				if(!mIsInit) Init();
				return m_SignatureName;
			}
			set
			{
				m_SignatureName=value;
			}
		}
		private string m_SignatureDate;
		public string SignatureDate
		{
			get
			{
				if(!mIsInit) Init();
				return m_SignatureDate;
			}
			set
			{
				m_SignatureDate=value;
			}
		}
		private bool m_SignatureVisible;
		public bool SignatureVisible
		{
			get
			{
				if(!mIsInit) Init();
				return m_SignatureVisible;
			}
			set
			{
				m_SignatureVisible=value;
			}
		}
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
				string[] columns = dataRow.Split('\t');
				m_ID = int.Parse(columns[0]);
				m_Name = columns[1];
				m_RightTitle = columns[2];
				// Content is stored as the cell text unchanged. It cannot contain a tab, because
				// Split would treat that as a column break and shift every later column.
				m_Content = columns[3];
				m_SignatureName = columns[4];
				m_SignatureDate = columns[5];
				// True only when column 6 upper-cases to TRUE; any other text, including an empty
				// cell, gives false.
				m_SignatureVisible =  (columns[6].ToUpper().Equals("TRUE"))?true:false;
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Columns 1 to 5 are copied as raw strings, so only a missing column can make this throw.
		/// It runs once and then clears dataRow.
		/// </summary>
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			m_Name = columns[1];
			m_RightTitle = columns[2];
			m_Content = columns[3];
			m_SignatureName = columns[4];
			m_SignatureDate = columns[5];
			m_SignatureVisible =  (columns[6].ToUpper().Equals("TRUE"))?true:false;
			mIsInit = true;
			dataRow = string.Empty;
		}
	}

	public class Tab_gonggaoProvider : DataInstance<Tab_gonggao>
	{
	}
}
