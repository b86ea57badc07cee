/*
 * Holds one row of the wealth pet model table as seven integer columns: ID, ModelId,
 * AttrAckAction, leisureTime, BornEffctID, DisappearEffctID and UIModelTabId. Load parses them all
 * from a tab-separated line, or under DataProvider.IsDelayLoad keeps the line and parses only ID.
 * Any later read of another property calls Init first. Init parses columns 1 to 6 of the kept line
 * in one pass, marks the row initialised and empties the line.
 */
using System;

namespace Shark
{
    /// <summary>
    /// 财富宠物模型表
    /// </summary>
    public class Tab_WarPetModel : IDataUnit
    {
        #region 属性
        /// <summary>
        /// ID
        /// </summary>
        private int m_ID;
        /// <summary>
        /// ID is set by Load in both modes and never waits for Init, so GetId and ID are usable
        /// right after Load without parsing the rest of the line.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 模型ID
        /// </summary>
        private int m_ModelId;
        public int ModelId
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_ModelId; 
			}
            set { m_ModelId = value; }
        }

        /// <summary>
        /// 待机攻击表演动作编号
        /// </summary>
        private int m_AttrAckAction;
        public int AttrAckAction
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_AttrAckAction; 
			}
            set { m_AttrAckAction = value; }
        }

        /// <summary>
        /// 待机时间
        /// </summary>
        private int m_leisureTime;
        public int leisureTime
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_leisureTime; 
			}
            set { m_leisureTime = value; }
        }

        /// <summary>
        /// 出生特效
        /// </summary>
        private int m_BornEffctID;
        public int BornEffctID
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_BornEffctID; 
			}
            set { m_BornEffctID = value; }
        }

        /// <summary>
        /// 消失特效
        /// </summary>
        private int m_DisappearEffctID;
        public int DisappearEffctID
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_DisappearEffctID; 
			}
            set { m_DisappearEffctID = value; }
        }
        
        /// <summary>
        /// 界面模型表ID
        /// </summary>
        private int m_UIModelTabId;
        public int UIModelTabId
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_UIModelTabId; 
			}
            set { m_UIModelTabId = value; }
        }
        # endregion
        #region func
        /// <summary>
		/// 加载数据源表的一行记录
		/// </summary>
		public void Load(string dataRow) 
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;

				// With the line "3\t1001\t2\t5000\t10\t11\t20", only "3" is parsed here, and the
				// other six values wait for Init.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				
				
			}
			else
			{
				string[] line = dataRow.Split('\t');
				
				m_ID = int.Parse(line[0]);
				
				m_ModelId = int.Parse(line[1]);
				
				m_AttrAckAction = int.Parse(line[2]);
				
				m_leisureTime = int.Parse(line[3]);
				
				m_BornEffctID = int.Parse(line[4]);
				
				m_DisappearEffctID = int.Parse(line[5]);
				
                // int.Parse throws on an empty or non-numeric cell, so every one of the seven
                // columns must hold a number.
                m_UIModelTabId = int.Parse(line[6]);

				mIsInit = true;
			}
		}
		
        public int GetId()
        {
            return ID;
        }

		private void Init()
		{
			// Errors in columns 1 to 6 surface here, during the first property read, not during
			// Load.
			string[] line = dataRow.Split('\t');
			
			m_ModelId = int.Parse(line[1]);
			
			m_AttrAckAction = int.Parse(line[2]);
			
			m_leisureTime = int.Parse(line[3]);
			
			m_BornEffctID = int.Parse(line[4]);
			
			m_DisappearEffctID = int.Parse(line[5]);
			
            m_UIModelTabId = int.Parse(line[6]);

			mIsInit = true;
			
			dataRow = string.Empty;
		}
		#endregion
		private string dataRow = string.Empty;
		private bool mIsInit = false;
    }
	/// <summary>
	/// 财富宠物模型表提供者
	/// </summary>
	public class Tab_WarPetModelProvider : DataInstance<Tab_WarPetModel>
	{}
}
