/*
 * Holds one tab-separated row of seven integers keyed by Id, followed by TriggerItemId, MutexId,
 * StartDate, EndDate, DropBoxId and GrntCount in column order. Load converts the whole row, or
 * under DataProvider.IsDelayLoad only the Id. In the delayed case the other six columns wait for
 * Init on the first read of any of them.
 */
namespace Shark 
{
public class Tab_SYHLotteryGuarantee : IDataUnit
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
		
		public int TriggerItemId { 
			get{
				if(!mIsInit)Init();
				return m_TriggerItemId;
			}
			set{
				m_TriggerItemId = value;				
			}
		}
		private int m_TriggerItemId;
		
		public int MutexId { 
			get{
				if(!mIsInit)Init();
				return m_MutexId;
			}
			set{
				m_MutexId = value;				
			}
		}
		private int m_MutexId;
		
		public int StartDate { 
			get{
				if(!mIsInit)Init();
				return m_StartDate;
			}
			set{
				m_StartDate = value;				
			}
		}
		private int m_StartDate;
		
		public int EndDate { 
			get{
				if(!mIsInit)Init();
				return m_EndDate;
			}
			set{
				m_EndDate = value;				
			}
		}
		private int m_EndDate;
		
		public int DropBoxId { 
			get{
				if(!mIsInit)Init();
				return m_DropBoxId;
			}
			set{
				m_DropBoxId = value;				
			}
		}
		private int m_DropBoxId;
		
		public int GrntCount { 
			get{
				if(!mIsInit)Init();
				return m_GrntCount;
			}
			set{
				m_GrntCount = value;				
			}
		}
		private int m_GrntCount;
		
		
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
				m_TriggerItemId = int.Parse(values[1]);
				m_MutexId = int.Parse(values[2]);
				// StartDate and EndDate are plain int.Parse results, so their columns must hold
				// whole numbers inside int range or OverflowException is thrown.
				m_StartDate = int.Parse(values[3]);
				m_EndDate = int.Parse(values[4]);
				m_DropBoxId = int.Parse(values[5]);
				m_GrntCount = int.Parse(values[6]);
				mIsInit = true;
			}
		}
		public int GetId() {
			return Id;
		}
		private void Init()
		{
					
			// Column 0 is skipped because Load already set m_Id from the same text before the
			// first tab.
			string[] values = dataRow.Split('\t');
			
			m_TriggerItemId = int.Parse(values[1]);
			m_MutexId = int.Parse(values[2]);
			m_StartDate = int.Parse(values[3]);
			m_EndDate = int.Parse(values[4]);
			m_DropBoxId = int.Parse(values[5]);
			m_GrntCount = int.Parse(values[6]);
			mIsInit = true;
			// Cleared after parsing so the raw text is not kept alongside the parsed fields.
			dataRow = string.Empty;
		}
	}
}
