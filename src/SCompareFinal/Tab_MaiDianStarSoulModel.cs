/*
 * Holds one row of seven tab-separated int columns, keyed by a property named ID rather than Id.
 * Load either parses all columns at once or, when DataProvider.IsDelayLoad is true, keeps the raw
 * row and parses only ID. In that case, the first read of any other property calls Init, which
 * parses the remaining six columns and releases the row. The column order in Load and Init must
 * match.
 */
using System;

namespace Shark
{
    public class Tab_MaiDianStarSoulModel : IDataUnit
    {
        private int m_ID;
        /// <summary>
        /// Not guarded by mIsInit, since both Load branches set m_ID.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set {m_ID = value;}
        }
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
        /// <summary>
        /// 模型ID
        /// </summary>
        private int m_ModelId;
        /// <summary>
        /// 模型ID
        /// </summary>
        public int ModelId
        {
            get { 
                if(!mIsInit) Init(); 
                return m_ModelId;
            }
			set {m_ModelId = value;}
        }

        /// <summary>
        /// 默认动作
        /// </summary>
        private int m_AttrAckAction;
        /// <summary>
        /// 默认动作
        /// </summary>
        public int AttrAckAction
        {
            get { 
                if(!mIsInit) Init(); 
                return m_AttrAckAction;
            }
			set {m_AttrAckAction = value;}
        }

        /// <summary>
        /// 休闲时间
        /// </summary>
        private int m_leisureTime;
        /// <summary>
        /// 休闲时间
        /// </summary>
        public int leisureTime
        {
            get { 
                if(!mIsInit) Init(); 
                return m_leisureTime;
            }
			set {m_leisureTime = value;}
        }

        /// <summary>
        /// 与之关联的出生特效ID
        /// </summary>
        private int m_BornEffctID;
        /// <summary>
        /// 与之关联的出生特效ID
        /// </summary>
        public int BornEffctID
        {
            get { 
                if(!mIsInit) Init(); 
                return m_BornEffctID;
            }
			set {m_BornEffctID = value;}
        }

        /// <summary>
        /// 与之关联的销毁特效ID
        /// </summary>
        private int m_DisappearEffctID;
        /// <summary>
        /// 与之关联的销毁特效ID
        /// </summary>
        public int DisappearEffctID
        {
            get { 
                if(!mIsInit) Init(); 
                return m_DisappearEffctID;
            }
			set {m_DisappearEffctID = value;}
        }

        /// <summary>
        /// 在UIModel.tab.txt中对应配置的模型ID
        /// </summary>
        private int m_UIModelTabId;
        /// <summary>
        /// 在UIModel.tab.txt中对应配置的模型ID
        /// </summary>
        public int UIModelTabId
        {
            get { 
                if(!mIsInit) Init(); 
                return m_UIModelTabId;
            }
			set {m_UIModelTabId = value;}
        }
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Takes the prefix before the first tab as ID, e.g. "9" from "9", tab, "100". A
				// row with no tab makes Substring throw.
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				// Requires indexes 0-6; fewer columns throw partway through, more are ignored.
				string[] fields = dataRow.Split('\t');
				m_ID = int.Parse(fields[0]);
				m_ModelId = int.Parse(fields[1]);
				m_AttrAckAction = int.Parse(fields[2]);
				m_leisureTime = int.Parse(fields[3]);
				m_BornEffctID = int.Parse(fields[4]);
				m_DisappearEffctID = int.Parse(fields[5]);
				m_UIModelTabId = int.Parse(fields[6]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			// Returns ID, the eagerly parsed key, so GetId never triggers Init.
			return ID;
		}
		
		private void Init()
		{
			// Parses columns 1-6 in the same order as the eager branch of Load.
			string[] fields = dataRow.Split('\t');
			m_ModelId = int.Parse(fields[1]);
			m_AttrAckAction = int.Parse(fields[2]);
			m_leisureTime = int.Parse(fields[3]);
			m_BornEffctID = int.Parse(fields[4]);
			m_DisappearEffctID = int.Parse(fields[5]);
			m_UIModelTabId = int.Parse(fields[6]);
			mIsInit = true;
			// Drops the raw row after parsing; mIsInit, set just above, prevents a second Init.
			dataRow = string.Empty;
		}
    }

    /// <summary>
    /// Declares nothing beyond DataInstance&lt;Tab_MaiDianStarSoulModel&gt;.
    /// </summary>
    public class Tab_MaiDianStarSoulModelProvider : DataInstance<Tab_MaiDianStarSoulModel>
    {
    }
}
