/*
 * Holds one daily sign-in reward row: reward type, item id, count, VIP level, VIP claim count and
 * tier, parsed from a tab-separated text row. Load parses all seven columns at once unless
 * DataProvider.IsDelayLoad is set. In that case it keeps the row and parses only column 0. The
 * first read of any property other than ID then calls Init, which parses columns 1 to 6 and clears
 * the stored row.
 */
using System;

namespace Shark
{
    using System;
    // 类型声明
    public class Tab_SignInReward : IDataUnit
    {
        #region 成员变量
        /// <summary>
        /// Key from column 0. It is set in both Load branches, so ID needs no init check.
        /// </summary>
        int m_ID;
        int m_ItemType;         // 自定义奖励类型
        int m_ItemID;         // 对应自定义类型的物品Id 
        int m_ItemNum;         // 日常签到奖励数量
        int m_VipLvl;         // 需求Vip等级
        int m_VipTime;         // 领取Vip奖励次数，会叠加
        int m_LevelPart;         // 所属阶数，第几档
        #endregion

        #region 成员属性
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        
        // 自定义奖励类型
        public int ItemType
        {
            // Every getter below parses the stored row on its first delayed-mode read. Later reads
            // return the cached field.
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemType;
            }
            // Setters leave mIsInit unchanged. In delayed mode, a value set before the first
            // getter read is overwritten by Init.
            set
            {
                m_ItemType = value;
            }
        }
        // 对应自定义类型的物品Id 
        public int ItemID
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemID;
            }
            set
            {
                m_ItemID = value;
            }
        }
        // 日常签到奖励数量
        public int ItemNum
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_ItemNum;
            }
            set
            {
                m_ItemNum = value;
            }
        }
        // 需求Vip等级
        public int VipLvl
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_VipLvl;
            }
            set
            {
                m_VipLvl = value;
            }
        }
        // 领取Vip奖励次数，会叠加
        public int VipTime
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_VipTime;
            }
            set
            {
                m_VipTime = value;
            }
        }
        // 所属阶数，第几档
        public int LevelPart
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_LevelPart;
            }
            set
            {
                m_LevelPart = value;
            }
        }
        #endregion

        #region 延迟读写数据表
        /// <summary>
        /// Raw row kept in delayed mode until Init parses and clears it.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Expects at least seven tab-separated integer fields. A non-numeric cell makes int.Parse
        /// throw FormatException.
        /// </summary>
        public void Load(string dataRow)
        {
            // Parses only the text before the first tab. A row with no tab makes Substring throw
            // ArgumentOutOfRangeException.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            
            string[] dataArr = dataRow.Split('\t');
            m_ID = int.Parse(dataArr[0]);
            m_ItemType = int.Parse(dataArr[1]);
            m_ItemID = int.Parse(dataArr[2]);
            m_ItemNum = int.Parse(dataArr[3]);
            m_VipLvl = int.Parse(dataArr[4]);
            m_VipTime = int.Parse(dataArr[5]);
            // Column 6 is the last one read.
            m_LevelPart = int.Parse(dataArr[6]);
            mIsInit = true;
        }
		
        /// <summary>
        /// Uses ID, so a key lookup does not force a full parse.
        /// </summary>
        public int GetId()
        {
            return ID;
        }
	
        /// <summary>
        /// Parses columns 1 to 6. If a parse throws, mIsInit stays false and the next getter call
        /// retries the same row.
        /// </summary>
        private void Init()
        {
            string[] dataArr = dataRow.Split('\t');
            m_ItemType = int.Parse(dataArr[1]);
            m_ItemID = int.Parse(dataArr[2]);
            m_ItemNum = int.Parse(dataArr[3]);
            m_VipLvl = int.Parse(dataArr[4]);
            m_VipTime = int.Parse(dataArr[5]);
            m_LevelPart = int.Parse(dataArr[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }

    /// <summary>
    /// Names the generic DataInstance closed over Tab_SignInReward as this table's provider type.
    /// </summary>
    public class Tab_SignInRewardProvider : DataInstance<Tab_SignInReward>{}

	
}
