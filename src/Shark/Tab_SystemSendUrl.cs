/*
 * Holds one tab-separated row of four columns: Id, StrDicId, the text UrlShowName and UrlType.
 * Load parses it at once, or under DataProvider.IsDelayLoad parses only Id and leaves Init to fill
 * the rest on first read.
 */
namespace Shark 
{
public class Tab_SystemSendUrl : IDataUnit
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
		
		public int StrDicId { 
			get{
				if(!mIsInit)Init();
				return m_StrDicId;
			}
			set{
				m_StrDicId = value;				
			}
		}
		private int m_StrDicId;
		
		public string UrlShowName { 
			get{
				if(!mIsInit)Init();
				return m_UrlShowName;
			}
			set{
				m_UrlShowName = value;				
			}
		}
		private string m_UrlShowName;
		
		public int UrlType { 
			get{
				if(!mIsInit)Init();
				return m_UrlType;
			}
			set{
				m_UrlType = value;				
			}
		}
		private int m_UrlType;
		
		
		private string dataRow = string.Empty;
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
				m_StrDicId = int.Parse(values[1]);
				// Kept as the raw column text with no parsing or trimming, so any text, including
				// an empty column, is accepted.
				m_UrlShowName = values[2];
				m_UrlType = int.Parse(values[3]);
				mIsInit = true;
			}
		}
		public int GetId() {
			return Id;
		}
		private void Init()
		{
					
			string[] values = dataRow.Split('\t');
			
			m_StrDicId = int.Parse(values[1]);
			m_UrlShowName = values[2];
			m_UrlType = int.Parse(values[3]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
