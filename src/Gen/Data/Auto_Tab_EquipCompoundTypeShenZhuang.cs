/*
 * Parses one tab-separated row of eleven columns into an integer ID, two text cells and eight
 * integer cells, eagerly or on first access. Load reads the ID from column 0 in every mode. With
 * DataProvider.IsDelayLoad set, it keeps the row and returns early, and the first getter other
 * than ID calls Init to parse columns 1 to 10 and release the row. Columns 1 and 7 stay as raw
 * strings.
 */
using System;

namespace Shark
{
	/// <summary>
	/// Tab_EquipCompoundTypeShenZhuang
	/// </summary>
	public class Tab_EquipCompoundTypeShenZhuang : IDataUnit
	{
		#region Fields		
		/// <summary>
		/// m_ID
		/// </summary>
		private int m_ID;	
		/// <summary>
		/// m_Name
		/// </summary>
		private string m_Name;	
		/// <summary>
		/// m_FirstPage
		/// </summary>
		private int m_FirstPage;	
		/// <summary>
		/// m_SecondPage
		/// </summary>
		private int m_SecondPage;	
		/// <summary>
		/// m_Quality
		/// </summary>
		private int m_Quality;	
		/// <summary>
		/// m_StarNum
		/// </summary>
		private int m_StarNum;	
		/// <summary>
		/// m_MenPai
		/// </summary>
		private int m_MenPai;	
		/// <summary>
		/// m_EquipPoint
		/// </summary>
		private string m_EquipPoint;	
		/// <summary>
		/// m_ExtraMaterial
		/// </summary>
		private int m_ExtraMaterial;	
		/// <summary>
		/// m_Type
		/// </summary>
		private int m_Type;	
		/// <summary>
		/// m_EquipGrade
		/// </summary>
		private int m_EquipGrade;	
		/// <summary>
		/// Defined
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// False until the non-ID columns are parsed. The setters do not set it, so on a
		/// delay-loaded row a value assigned before the first read is replaced by Init.
		/// </summary>
		private bool mIsInit = false;
		#endregion Fields
		
		#region Properties
		/// <summary>
		/// Parsed in both modes and read without calling Init, which keeps GetId from forcing a
		/// full parse.
		/// </summary>
		public int ID 
		{ 
			get 
			{ 
				return m_ID; 
			} 
			set 
			{
				m_ID = value; 
			}
		}	
		/// <summary>
		/// Column 1, taken as text with no parsing; an empty cell becomes an empty string.
		/// </summary>
		public string Name 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_Name; 
			}
			set 
			{ 
				m_Name = value; 
			}
		}			
		public int FirstPage 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_FirstPage; 
			}
			set 
			{ 
				m_FirstPage = value; 
			}
		}			
		public int SecondPage 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_SecondPage; 
			}
			set 
			{ 
				m_SecondPage = value; 
			}
		}			
		public int Quality 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_Quality; 
			}
			set 
			{ 
				m_Quality = value; 
			}
		}			
		public int StarNum 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_StarNum; 
			}
			set 
			{ 
				m_StarNum = value; 
			}
		}			
		public int MenPai 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_MenPai; 
			}
			set 
			{ 
				m_MenPai = value; 
			}
		}			
		/// <summary>
		/// Column 7, also kept as the raw cell text.
		/// </summary>
		public string EquipPoint 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_EquipPoint; 
			}
			set 
			{ 
				m_EquipPoint = value; 
			}
		}			
		public int ExtraMaterial 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_ExtraMaterial; 
			}
			set 
			{ 
				m_ExtraMaterial = value; 
			}
		}			
		/// <summary>
		/// Columns 9 and 10 hold Type and EquipGrade. A row of only nine columns, which would be
		/// enough for the shorter compound-type layout, throws IndexOutOfRangeException here.
		/// </summary>
		public int Type 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_Type; 
			}
			set 
			{ 
				m_Type = value; 
			}
		}			
		public int EquipGrade 
		{ 
			get 
			{ 			
				if (!mIsInit) Init();
				return m_EquipGrade; 
			}
			set 
			{ 
				m_EquipGrade = value; 
			}
		}			
		#endregion Properties
		
		#region Methods
		#region IDataUnit member

		/// <summary>
		/// Requires at least eleven tab-separated columns, with the ID before the first tab. A row
		/// with no tab makes Substring throw ArgumentOutOfRangeException in delay mode.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				
				int tabIndex = dataRow.IndexOf('\t');
				this.m_ID = int.Parse(dataRow.Substring(0, tabIndex));		
				
				return;
			}
			
			// An empty or non-numeric cell in any integer column throws FormatException. Cells
			// past column 10 are ignored.
			string[] dataArray = dataRow.Split('\t');
			
			this.m_ID = int.Parse(dataArray[0]);		
			
			m_Name = dataArray[1];
			m_FirstPage = int.Parse(dataArray[2]);
			m_SecondPage = int.Parse(dataArray[3]);
			m_Quality = int.Parse(dataArray[4]);
			m_StarNum = int.Parse(dataArray[5]);
			m_MenPai = int.Parse(dataArray[6]);
			m_EquipPoint = dataArray[7];
			m_ExtraMaterial = int.Parse(dataArray[8]);
			m_Type = int.Parse(dataArray[9]);
			m_EquipGrade = int.Parse(dataArray[10]);

			mIsInit = true;
		} 		
		public int GetId()
		{
		    return ID;			
		}

		#endregion
       /// <summary>
       /// Parses columns 1 to 10 exactly as the eager branch of Load does. If Load was never
       /// called, the empty row splits into one element and column 1 is out of range.
       /// </summary>
       private void Init()
       {
           string[] dataArray = dataRow.Split('\t');
           m_Name = dataArray[1];
           m_FirstPage = int.Parse(dataArray[2]);
           m_SecondPage = int.Parse(dataArray[3]);
           m_Quality = int.Parse(dataArray[4]);
           m_StarNum = int.Parse(dataArray[5]);
           m_MenPai = int.Parse(dataArray[6]);
           m_EquipPoint = dataArray[7];
           m_ExtraMaterial = int.Parse(dataArray[8]);
           m_Type = int.Parse(dataArray[9]);
           m_EquipGrade = int.Parse(dataArray[10]);


           mIsInit = true;
           dataRow = string.Empty;
       }

		#endregion Methods
	}
	
	/// <summary>
	/// Tab_EquipCompoundTypeShenZhuang
	/// </summary>
	
	public class Tab_EquipCompoundTypeShenZhuangProvider : DataInstance<Tab_EquipCompoundTypeShenZhuang>
	{	
	}	
}
