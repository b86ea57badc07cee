/*
 * Holds one row of the renewal table: costs in two currencies, a panel icon name, and model,
 * effect and fake-object ids, parsed from a tab-separated text row. Load either keeps the row and
 * parses only column 0 when DataProvider.IsDelayLoad is set, or parses all eight columns at once.
 * In delayed mode, the first read of a property other than ID calls Init, which parses columns 1
 * to 7, sets mIsInit and clears the stored row.
 */
using System;

namespace Shark
{
    using System;
    // 类型声明
    public class Tab_ShouHuBase : IDataUnit
    {
        #region 成员变量
        /// <summary>
        /// Key from column 0. It is set in both Load branches and read without the lazy check.
        /// </summary>
        int m_ID;
        int m_RenewNeedYuanBao;         // 续费消耗元宝
        int m_RenewNeedBindYuanBao;         // 续费消耗绑定元宝
        /// <summary>
        /// Stored as raw cell text from column 3. It is the only column here that is not parsed as
        /// an integer.
        /// </summary>
        string m_RenewPanelIcon;         // 续费界面图标
        int m_CharModelId;         // 人物模型Id
        int m_EffectId;         // 人物播放的特效Id
        int m_FakeObjId;         // 伪实体表Id
        int m_FakeObjRenewId;         // 续费成功后伪实体表Id
        #endregion

        #region 成员属性
        /// <summary>
        /// No init check, so ID and GetId never force a full parse.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        
        // 续费消耗元宝
        public int RenewNeedYuanBao
        {
            // Every getter below parses the stored row on its first delayed-mode read. Later reads
            // return the cached field.
            get
            {
                if(!mIsInit)
                    Init();
                return m_RenewNeedYuanBao;
            }
            // Setters do not set mIsInit. In delayed mode, a value written before the first getter
            // read is replaced by the parsed one.
            set
            {
                m_RenewNeedYuanBao = value;
            }
        }
        // 续费消耗绑定元宝
        public int RenewNeedBindYuanBao
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RenewNeedBindYuanBao;
            }
            set
            {
                m_RenewNeedBindYuanBao = value;
            }
        }
        // 续费界面图标
        public string RenewPanelIcon
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_RenewPanelIcon;
            }
            set
            {
                m_RenewPanelIcon = value;
            }
        }
        // 人物模型Id
        public int CharModelId
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_CharModelId;
            }
            set
            {
                m_CharModelId = value;
            }
        }
        // 人物播放的特效Id
        public int EffectId
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_EffectId;
            }
            set
            {
                m_EffectId = value;
            }
        }
        // 伪实体表Id
        public int FakeObjId
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_FakeObjId;
            }
            set
            {
                m_FakeObjId = value;
            }
        }
        // 续费成功后伪实体表Id
        public int FakeObjRenewId
        {
            get
            {
                if(!mIsInit)
                    Init();
                return m_FakeObjRenewId;
            }
            set
            {
                m_FakeObjRenewId = value;
            }
        }
        #endregion

        #region 延迟读写数据表
        /// <summary>
        /// Raw row kept between Load and Init in delayed mode only.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Set by the eager branch of Load or by Init, and checked by every getter except ID.
        /// </summary>
        private bool mIsInit = false;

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
            
            // Eager mode reads columns 0 to 7 by fixed index. A non-numeric cell makes int.Parse
            // throw FormatException.
            string[] dataArr = dataRow.Split('\t');
            m_ID = int.Parse(dataArr[0]);
            m_RenewNeedYuanBao = int.Parse(dataArr[1]);
            m_RenewNeedBindYuanBao = int.Parse(dataArr[2]);
            m_RenewPanelIcon = dataArr[3];
            m_CharModelId = int.Parse(dataArr[4]);
            m_EffectId = int.Parse(dataArr[5]);
            m_FakeObjId = int.Parse(dataArr[6]);
            // Column 7 is the last one read, so a row needs at least eight fields.
            m_FakeObjRenewId = int.Parse(dataArr[7]);
            mIsInit = true;
        }
		
        public int GetId()
        {
            return ID;
        }
	
        /// <summary>
        /// Parses columns 1 to 7 from the stored row. If a parse throws, mIsInit stays false and
        /// the next getter call retries.
        /// </summary>
        private void Init()
        {
            string[] dataArr = dataRow.Split('\t');
            m_RenewNeedYuanBao = int.Parse(dataArr[1]);
            m_RenewNeedBindYuanBao = int.Parse(dataArr[2]);
            m_RenewPanelIcon = dataArr[3];
            m_CharModelId = int.Parse(dataArr[4]);
            m_EffectId = int.Parse(dataArr[5]);
            m_FakeObjId = int.Parse(dataArr[6]);
            m_FakeObjRenewId = int.Parse(dataArr[7]);
            mIsInit = true;
            // Clearing happens after mIsInit is set, so no getter re-enters Init on the cleared
            // row.
            dataRow = string.Empty;
        }
        #endregion
    }

    /// <summary>
    /// Names the generic DataInstance closed over Tab_ShouHuBase as this table's provider type.
    /// </summary>
    public class Tab_ShouHuBaseProvider : DataInstance<Tab_ShouHuBase>{}

	
}
