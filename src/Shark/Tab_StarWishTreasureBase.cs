/*
 * Holds one tab-separated row of nine integer columns, with Id first and the eight remaining
 * properties in declaration order. Load either parses everything immediately or, when
 * DataProvider.IsDelayLoad is set, parses only Id and stores the text. The first read of any other
 * property then calls Init, which parses the stored text and sets mIsInit so it runs once.
 */
namespace Shark 
{
public class Tab_StarWishTreasureBase : IDataUnit
	{
		public int Id { 
			get{
				return m_Id;
			}
			set{
				m_Id = value;				
			}
		}
		private int m_Id;
		
		public int HighDropBox { 
			get{
				if(!mIsInit)Init();
				return m_HighDropBox;
			}
			set{
				m_HighDropBox = value;				
			}
		}
		private int m_HighDropBox;
		
		public int LowDropBox { 
			get{
				if(!mIsInit)Init();
				return m_LowDropBox;
			}
			set{
				m_LowDropBox = value;				
			}
		}
		private int m_LowDropBox;
		
		public int LowTime { 
			get{
				if(!mIsInit)Init();
				return m_LowTime;
			}
			set{
				m_LowTime = value;				
			}
		}
		private int m_LowTime;
		
		public int HighTime { 
			get{
				if(!mIsInit)Init();
				return m_HighTime;
			}
			set{
				m_HighTime = value;				
			}
		}
		private int m_HighTime;
		
		public int BaseRandom { 
			get{
				if(!mIsInit)Init();
				return m_BaseRandom;
			}
			set{
				m_BaseRandom = value;				
			}
		}
		private int m_BaseRandom;
		
		public int AddRandom { 
			get{
				if(!mIsInit)Init();
				return m_AddRandom;
			}
			set{
				m_AddRandom = value;				
			}
		}
		private int m_AddRandom;
		
		public int FixedDropBox { 
			get{
				if(!mIsInit)Init();
				return m_FixedDropBox;
			}
			set{
				m_FixedDropBox = value;				
			}
		}
		private int m_FixedDropBox;
		
		public int AnotherDropBox { 
			get{
				if(!mIsInit)Init();
				return m_AnotherDropBox;
			}
			set{
				m_AnotherDropBox = value;				
			}
		}
		private int m_AnotherDropBox;
		
		
		private string dataRow = string.Empty;
		/// <summary>
		/// False until a full parse; eager loading sets it at the end of Load, and delayed loading
		/// sets it in Init.
		/// </summary>
		private bool mIsInit=false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				string[] values = dataRow.Split('\t');
				
				m_Id = int.Parse(values[0]);
				m_HighDropBox = int.Parse(values[1]);
				m_LowDropBox = int.Parse(values[2]);
				// Column 3 feeds LowTime and column 4 HighTime, the reverse of the High/Low order
				// used for the drop boxes in columns 1 and 2.
				m_LowTime = int.Parse(values[3]);
				m_HighTime = int.Parse(values[4]);
				m_BaseRandom = int.Parse(values[5]);
				m_AddRandom = int.Parse(values[6]);
				m_FixedDropBox = int.Parse(values[7]);
				m_AnotherDropBox = int.Parse(values[8]);
				mIsInit = true;
			}
		}
		public int GetId() {
			return Id;
		}
		private void Init()
		{
					
			// A stored row with fewer than nine columns throws IndexOutOfRangeException from the
			// getter that triggered this call.
			string[] values = dataRow.Split('\t');
			
			m_HighDropBox = int.Parse(values[1]);
			m_LowDropBox = int.Parse(values[2]);
			m_LowTime = int.Parse(values[3]);
			m_HighTime = int.Parse(values[4]);
			m_BaseRandom = int.Parse(values[5]);
			m_AddRandom = int.Parse(values[6]);
			m_FixedDropBox = int.Parse(values[7]);
			m_AnotherDropBox = int.Parse(values[8]);
			mIsInit = true;
			// Released after parsing because no later path reads it.
			dataRow = string.Empty;
		}
	}
}
