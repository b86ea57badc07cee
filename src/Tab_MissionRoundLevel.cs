/*
 * Holds one row of nine tab-separated columns: an id, three long values parsed with long.Parse and
 * five int values. Load parses every column unless DataProvider.IsDelayLoad is set; in that case
 * only the id is parsed and the row is kept until a getter other than Id calls Init.
 */
using System;

namespace Shark
{
    public class Tab_MissionRoundLevel : IDataUnit
    {
        private int m_Id ;
        /// <summary>
        /// BindMoney, Exp and YuanShenExp are long, so their columns may exceed the int range; the
        /// other columns must fit in int or int.Parse throws OverflowException.
        /// </summary>
        private long m_BindMoney ;
        private long m_Exp ;
        private int m_BossItemCount ;
        private int m_ItemId ;
        private int m_ItemCount ;
        private int m_ShiliShopCount ;
        private long m_YuanShenExp ;
        private int m_PlayerLv ;
        public int Id
        {
            get { return m_Id; }
		    set { m_Id = value; }
        }
        public long BindMoney
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_BindMoney; 
            }
		    set { m_BindMoney = value; }
        }
        public long Exp
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_Exp; 
            }
		    set { m_Exp = value; }
        }
        public int BossItemCount
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_BossItemCount; 
            }
		    set { m_BossItemCount = value; }
        }
        public int ItemId
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ItemId; 
            }
		    set { m_ItemId = value; }
        }
        public int ItemCount
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ItemCount; 
            }
		    set { m_ItemCount = value; }
        }
        public int ShiliShopCount
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_ShiliShopCount; 
            }
		    set { m_ShiliShopCount = value; }
        }
        public long YuanShenExp
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_YuanShenExp; 
            }
		    set { m_YuanShenExp = value; }
        }
        public int PlayerLv
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_PlayerLv; 
            }
		    set { m_PlayerLv = value; }
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the id is parsed now; a row with no tab throws from Substring because
                // IndexOf returns -1.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] content = dataRow.Split('\t');
            m_Id = int.Parse(content[0]);
            // Column order is fixed: 1 BindMoney, 2 Exp, 3 BossItemCount, 4 ItemId, 5 ItemCount, 6
            // ShiliShopCount, 7 YuanShenExp, 8 PlayerLv; Init reads the same indexes.
            m_BindMoney = long.Parse(content[1]);
            m_Exp = long.Parse(content[2]);
            m_BossItemCount = int.Parse(content[3]);
            m_ItemId = int.Parse(content[4]);
            m_ItemCount = int.Parse(content[5]);
            m_ShiliShopCount = int.Parse(content[6]);
            m_YuanShenExp = long.Parse(content[7]);
            m_PlayerLv = int.Parse(content[8]);
            // Without this flag, the first getter would run Init on the empty dataRow, and
            // splitting it yields one element, so content[1] throws IndexOutOfRangeException.
            mIsInit = true;
        }
        public int GetId()
        {
            return Id; 
        }
        private void Init()
        {
            string[] content = dataRow.Split('\t');
            m_BindMoney = long.Parse(content[1]);
            m_Exp = long.Parse(content[2]);
            m_BossItemCount = int.Parse(content[3]);
            m_ItemId = int.Parse(content[4]);
            m_ItemCount = int.Parse(content[5]);
            m_ShiliShopCount = int.Parse(content[6]);
            m_YuanShenExp = long.Parse(content[7]);
            m_PlayerLv = int.Parse(content[8]);
            mIsInit = true;
            // Drops the raw row once it is parsed; Id stays available because Load parsed it.
            dataRow = string.Empty;
        }

    }
} 
