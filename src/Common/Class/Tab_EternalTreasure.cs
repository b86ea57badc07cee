/*
 * Maps one tab-separated row onto ten fields: an ID, eight numbers and one text Name. With
 * DataProvider.IsDelayLoad set, Load stores the row and parses only the ID. Each getter except ID
 * then runs Init once to fill the remaining columns. Without delay, Load parses every column
 * immediately and marks the instance initialised.
 */
using System;

namespace Shark
{
	public class Tab_EternalTreasure : IDataUnit
	{
		private int m_ID;

		private int m_Score;

		private int m_Parm;

		private int m_MDID;

		private int m_DicId;

		private int m_ShowItemId;

		private string m_Name;

		private int m_ActivityId;

		private int m_FuntionOpenID;

		private int m_UIID;

		/// <summary>
		/// ID comes from Load in either mode, so reading it never forces the full parse.
		/// </summary>
		public int ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
		}

		public int Score
		{
			get
			{
				// After the first Init the flag stays true and later reads return the stored
				// values. In delay mode, writing a property before any read is lost when Init
				// parses the row.
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_Score;
			}
			set
			{
				this.m_Score = value;
			}
		}

		public int Parm
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_Parm;
			}
			set
			{
				this.m_Parm = value;
			}
		}

		public int MDID
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_MDID;
			}
			set
			{
				this.m_MDID = value;
			}
		}

		public int DicId
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_DicId;
			}
			set
			{
				this.m_DicId = value;
			}
		}

		public int ShowItemId
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_ShowItemId;
			}
			set
			{
				this.m_ShowItemId = value;
			}
		}

		public string Name
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}

		public int ActivityId
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_ActivityId;
			}
			set
			{
				this.m_ActivityId = value;
			}
		}

		public int FuntionOpenID
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_FuntionOpenID;
			}
			set
			{
				this.m_FuntionOpenID = value;
			}
		}

		public int UIID
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_UIID;
			}
			set
			{
				this.m_UIID = value;
			}
		}

		/// <summary>
		/// Expects ten columns, from index 0 (ID) to index 9 (UIID). Fewer columns throw
		/// IndexOutOfRangeException.
		/// </summary>
		public void Load(string dataRow)
		{
			bool isDelayLoad = DataProvider.IsDelayLoad;
			if (isDelayLoad)
			{
				this.dataRow = dataRow;
				// For a row "8\t..." the text before the first tab is "8", so ID is 8. Without a
				// tab, IndexOf gives -1 and Substring throws.
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split(new char[]
				{
					'\t'
				});
				this.m_ID = int.Parse(array[0]);
				this.m_Score = int.Parse(array[1]);
				this.m_Parm = int.Parse(array[2]);
				this.m_MDID = int.Parse(array[3]);
				this.m_DicId = int.Parse(array[4]);
				this.m_ShowItemId = int.Parse(array[5]);
				// Name is stored as the raw column text, so a blank column becomes an empty
				// string, not null.
				this.m_Name = array[6];
				this.m_ActivityId = int.Parse(array[7]);
				this.m_FuntionOpenID = int.Parse(array[8]);
				this.m_UIID = int.Parse(array[9]);
				this.mIsInit = true;
			}
		}

		public int GetId()
		{
			return this.ID;
		}

		/// <summary>
		/// Starts at column 1 because Load already parsed the ID. It then discards the raw row so
		/// the text is not kept.
		/// </summary>
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]
			{
				'\t'
			});
			this.m_Score = int.Parse(array[1]);
			this.m_Parm = int.Parse(array[2]);
			this.m_MDID = int.Parse(array[3]);
			this.m_DicId = int.Parse(array[4]);
			this.m_ShowItemId = int.Parse(array[5]);
			this.m_Name = array[6];
			this.m_ActivityId = int.Parse(array[7]);
			this.m_FuntionOpenID = int.Parse(array[8]);
			this.m_UIID = int.Parse(array[9]);
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}

		private string dataRow = string.Empty;

		private bool mIsInit = false;
	}
}
