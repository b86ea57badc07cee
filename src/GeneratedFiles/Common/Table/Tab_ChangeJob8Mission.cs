/*
 * Reads a seven-column row of integers into a mission record keyed by MissionId: description,
 * trigger type, parameter, target count, reward ID and reward count. Load parses all columns
 * immediately unless DataProvider.IsDelayLoad is set. In that case only MissionId is read, and the
 * row is stored until the first access to another property makes Init parse it. Every column goes
 * through int.Parse, so even MissionDesc must be numeric in the data.
 */
using System;

namespace Shark
{
    public class Tab_ChangeJob8Mission : IDataUnit
    {

        #region 字段
        private int		m_MissionId;		 
		// 属性
		
        public int  MissionId
        {
            get { return m_MissionId; }
			set { m_MissionId = value; }
        } // 整型.


        private int		m_MissionDesc;		 
		// 属性
		
        public int  MissionDesc
        {
            get { if (mIsInit != true) Init(); return m_MissionDesc; }
			set { m_MissionDesc = value; }
        } // 整型.


        private int		m_MissionTriggerType;		 
		// 属性
		
        public int  MissionTriggerType
        {
            get { if (mIsInit != true) Init(); return m_MissionTriggerType; }
			set { m_MissionTriggerType = value; }
        } // 整型.


        private int		m_Param;		 
		// 属性
		
        public int  Param
        {
            get { if (mIsInit != true) Init(); return m_Param; }
			set { m_Param = value; }
        } // 整型.


        private int		m_MissionTargetNum;		 
		// 属性
		
        public int  MissionTargetNum
        {
            get { if (mIsInit != true) Init(); return m_MissionTargetNum; }
			set { m_MissionTargetNum = value; }
        } // 整型.


        private int		m_RewardId;		 
		// 属性
		
        public int  RewardId
        {
            get { if (mIsInit != true) Init(); return m_RewardId; }
			set { m_RewardId = value; }
        } // 整型.


        private int		m_RewardNum;		 
		// 属性
		
        public int  RewardNum
        {
            get { if (mIsInit != true) Init(); return m_RewardNum; }
			set { m_RewardNum = value; }
        } // 整型.

        #endregion

        #region 数据处理
        public void  Load(string dataRow)
        {
            // Deferred path: MissionId comes from the text before the first tab, and the remaining
            // six columns stay unparsed in dataRow.
            if(DataProvider.IsDelayLoad)
            {
               this.dataRow = dataRow;
                m_MissionId = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))); // MissionId is always the first column.
               return;
            }
            string[] parts= dataRow.Split('\t');
            
            m_MissionId=int.Parse(parts[0]);
            
			m_MissionDesc=int.Parse(parts[1]);
            
			m_MissionTriggerType=int.Parse(parts[2]);
            
			m_Param=int.Parse(parts[3]);
            
			m_MissionTargetNum=int.Parse(parts[4]);
            
			m_RewardId=int.Parse(parts[5]);
            
			m_RewardNum=int.Parse(parts[6]);
            
            // Set only after all seven columns parse; a FormatException from any int.Parse leaves
            // it false.
            mIsInit = true;
        }
        /// <summary>
        /// Returns MissionId, which never triggers Init, so records can be keyed without parsing
        /// their deferred columns.
        /// </summary>
        public int GetId()
        {
            return MissionId;
        }
        /// <summary>
        /// Parses columns 1 to 6 of the stored row, then sets mIsInit and clears dataRow so that
        /// later reads skip it.
        /// </summary>
        private void  Init()
        {
            string[] parts = dataRow.Split('\t');
			m_MissionDesc=int.Parse(parts[1]);
			m_MissionTriggerType=int.Parse(parts[2]);
			m_Param=int.Parse(parts[3]);
			m_MissionTargetNum=int.Parse(parts[4]);
			m_RewardId=int.Parse(parts[5]);
			m_RewardNum=int.Parse(parts[6]);
            mIsInit=true;
            dataRow=string.Empty;
        }
        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public Tab_ChangeJob8Mission()
        {
			
		}

    } // clsTab_ChangeJob8Mission.


    public class Tab_ChangeJob8MissionProvider: DataInstance<Tab_ChangeJob8Mission>
    {
        public Tab_ChangeJob8MissionProvider()
        {
        }
    }
} // namespace Shark
