/*
 * Holds one tab-separated broadcast row of eight columns: ID, TriggerType, a 64-bit TriggerTime
 * and five more integers. Load parses them all, or under DataProvider.IsDelayLoad parses only the
 * ID and stores the text. The first read of another property then calls Init to parse the rest.
 */
namespace Shark 
{
public class Tab_SystemBroadcast : IDataUnit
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
		
		public int TriggerType { 
			get{
				if(!mIsInit)Init();
				return m_TriggerType;
			}
			set{
				m_TriggerType = value;				
			}
		}
		private int m_TriggerType;
		
		public long TriggerTime { 
			get{
				if(!mIsInit)Init();
				return m_TriggerTime;
			}
			set{
				m_TriggerTime = value;				
			}
		}
		private long m_TriggerTime;
		
		public int StrDic { 
			get{
				if(!mIsInit)Init();
				return m_StrDic;
			}
			set{
				m_StrDic = value;				
			}
		}
		private int m_StrDic;
		
		public int ChannelId { 
			get{
				if(!mIsInit)Init();
				return m_ChannelId;
			}
			set{
				m_ChannelId = value;				
			}
		}
		private int m_ChannelId;
		
		public int ActivityID { 
			get{
				if(!mIsInit)Init();
				return m_ActivityID;
			}
			set{
				m_ActivityID = value;				
			}
		}
		private int m_ActivityID;
		
		public int ServerTimeLimit { 
			get{
				if(!mIsInit)Init();
				return m_ServerTimeLimit;
			}
			set{
				m_ServerTimeLimit = value;				
			}
		}
		private int m_ServerTimeLimit;
		
		public int BroadCastType { 
			get{
				if(!mIsInit)Init();
				return m_BroadCastType;
			}
			set{
				m_BroadCastType = value;				
			}
		}
		private int m_BroadCastType;
		
		
		private string dataRow = string.Empty;
		private bool mIsInit=false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// A row with no tab gives IndexOf -1, and Substring then throws
				// ArgumentOutOfRangeException, so delayed rows need at least two columns.
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				string[] values = dataRow.Split('\t');
				
				m_ID = int.Parse(values[0]);
				m_TriggerType = int.Parse(values[1]);
				// TriggerTime is the one column read with long.Parse, so a value past int range
				// such as 3000000000 loads here, while the same text in any other column throws
				// OverflowException.
				m_TriggerTime = long.Parse(values[2]);
				m_StrDic = int.Parse(values[3]);
				m_ChannelId = int.Parse(values[4]);
				m_ActivityID = int.Parse(values[5]);
				m_ServerTimeLimit = int.Parse(values[6]);
				m_BroadCastType = int.Parse(values[7]);
				mIsInit = true;
			}
		}
		public int GetId() {
			return ID;
		}
		private void Init()
		{
					
			// Runs at most once per row because it sets mIsInit; the split includes column 0, but
			// only columns 1 to 7 are read.
			string[] values = dataRow.Split('\t');
			
			m_TriggerType = int.Parse(values[1]);
			m_TriggerTime = long.Parse(values[2]);
			m_StrDic = int.Parse(values[3]);
			m_ChannelId = int.Parse(values[4]);
			m_ActivityID = int.Parse(values[5]);
			m_ServerTimeLimit = int.Parse(values[6]);
			m_BroadCastType = int.Parse(values[7]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
