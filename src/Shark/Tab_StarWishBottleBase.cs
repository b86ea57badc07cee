/*
 * Holds one tab-separated row of six integers keyed by Id, with IncreaseRate, MinRate, MaxRate,
 * MailAttachItemId and MailAttachItemCount in columns 1 to 5. Load parses every column at once, or
 * under DataProvider.IsDelayLoad only the Id. In the delayed case the first read of another
 * property runs Init for the rest.
 */
namespace Shark 
{
public class Tab_StarWishBottleBase : IDataUnit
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
		
		public int IncreaseRate { 
			get{
				if(!mIsInit)Init();
				return m_IncreaseRate;
			}
			set{
				m_IncreaseRate = value;				
			}
		}
		private int m_IncreaseRate;
		
		public int MinRate { 
			get{
				if(!mIsInit)Init();
				return m_MinRate;
			}
			set{
				m_MinRate = value;				
			}
		}
		private int m_MinRate;
		
		public int MaxRate { 
			get{
				if(!mIsInit)Init();
				return m_MaxRate;
			}
			set{
				m_MaxRate = value;				
			}
		}
		private int m_MaxRate;
		
		public int MailAttachItemId { 
			get{
				if(!mIsInit)Init();
				return m_MailAttachItemId;
			}
			set{
				m_MailAttachItemId = value;				
			}
		}
		private int m_MailAttachItemId;
		
		public int MailAttachItemCount { 
			get{
				if(!mIsInit)Init();
				return m_MailAttachItemCount;
			}
			set{
				m_MailAttachItemCount = value;				
			}
		}
		private int m_MailAttachItemCount;
		
		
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
				m_IncreaseRate = int.Parse(values[1]);
				// MinRate and MaxRate are stored as read, with no check that one is below the
				// other or that they bound IncreaseRate.
				m_MinRate = int.Parse(values[2]);
				m_MaxRate = int.Parse(values[3]);
				m_MailAttachItemId = int.Parse(values[4]);
				m_MailAttachItemCount = int.Parse(values[5]);
				mIsInit = true;
			}
		}
		public int GetId() {
			return Id;
		}
		private void Init()
		{
					
			// Column 0 is not read again here; m_Id was set in Load from the text before the first
			// tab.
			string[] values = dataRow.Split('\t');
			
			m_IncreaseRate = int.Parse(values[1]);
			m_MinRate = int.Parse(values[2]);
			m_MaxRate = int.Parse(values[3]);
			m_MailAttachItemId = int.Parse(values[4]);
			m_MailAttachItemCount = int.Parse(values[5]);
			mIsInit = true;
			// Released once mIsInit is set, since no later path reads the row text.
			dataRow = string.Empty;
		}
	}
}
