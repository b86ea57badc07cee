/*
 * Holds one tab-separated row of four integer columns, with ID first. When
 * DataProvider.IsDelayLoad is set, Load parses only the ID and keeps the raw text. The first read
 * of any other property then calls Init to parse the rest, and reading ID never triggers Init.
 */
namespace Shark 
{
public class Tab_SYHDropBoxFireWorks : IDataUnit
	{
		public int ID { 
			get{
				return m_ID;
			}
			set{
				m_ID = value;				
			}
		}
		private int m_ID;
		
		public int CommonDropBoxId { 
			get{
				if(!mIsInit)Init();
				return m_CommonDropBoxId;
			}
			set{
				m_CommonDropBoxId = value;				
			}
		}
		private int m_CommonDropBoxId;
		
		public int StartIndex { 
			get{
				if(!mIsInit)Init();
				return m_StartIndex;
			}
			set{
				m_StartIndex = value;				
			}
		}
		private int m_StartIndex;
		
		public int ItemId { 
			get{
				if(!mIsInit)Init();
				return m_ItemId;
			}
			set{
				m_ItemId = value;				
			}
		}
		private int m_ItemId;
		
		
		private string dataRow = string.Empty;
		private bool mIsInit=false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses the text before the first tab, so "12\t5\t3\t40" gives ID 12 now and 5, 3
				// and 40 after Init; a row without a tab makes Substring throw.
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				string[] values = dataRow.Split('\t');
				
				m_ID = int.Parse(values[0]);
				m_CommonDropBoxId = int.Parse(values[1]);
				m_StartIndex = int.Parse(values[2]);
				m_ItemId = int.Parse(values[3]);
				mIsInit = true;
			}
		}
		public int GetId() {
			return ID;
		}
		private void Init()
		{
					
			string[] values = dataRow.Split('\t');
			
			m_CommonDropBoxId = int.Parse(values[1]);
			m_StartIndex = int.Parse(values[2]);
			m_ItemId = int.Parse(values[3]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
