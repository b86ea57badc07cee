/*
 * Holds one row of a tab-separated table as typed values: an ID, two opening-rule numbers, two
 * prices, five reward ID and count pairs, a mail ID and two sprite names. Load fills the object in
 * one of two ways. It either splits and parses the whole row at once, or, when
 * DataProvider.IsDelayLoad is set, it keeps the raw row and parses only the leading ID. In the
 * delayed case, the first read of any property other than ID calls Init, which parses the
 * remaining columns, sets mIsInit and drops the stored row. The mIsInit flag and the dataRow
 * string are the state that Load, Init and the getters share.
 */
namespace Shark
{
    using System.Collections.Generic;

    /// <summary>
    /// 限时礼包
    /// </summary>
    public class Tab_TimeLimitBag : IDataUnit
    {
        #region Fields
        private int m_ID;
        /// <summary>
        /// Paired by index with m_RewardCountList, since entry i of each list comes from adjacent
        /// columns. After a parse, both lists hold five entries.
        /// </summary>
        private List<int> m_RewardIDList = new List<int>();
        private List<int> m_RewardCountList = new List<int>();
        private int m_OpenType; //开服类型(1:永久性开启,2:单次开启)
        private int m_OpenServerDay; //开服后几天开启(n:开服后第n天开启,0:无限制)
        private int m_BagPrice; //礼包售价
        private int m_BagMaxPrice; //礼包市场价值
        private int m_MailId; //邮件ID
        private string m_TabSprite; //页签Sprite名称
        private string m_DesSprite; //描述界面Sprite名称
        #endregion

        #region Properties
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            // Reads m_ID directly without calling Init, because Load parses the ID in both modes.
            // This is what lets GetId answer without forcing the full parse.
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 开服类型(1:永久性开启,2:单次开启)
        /// </summary>
        public int OpenType
        {
            get
            {
                // Every lazy getter uses this same check. In delayed mode, the first getter read
                // parses all remaining columns, and later reads just return the fields.
                if (!mIsInit) Init();
                return m_OpenType;
            }
            // Setters neither call Init nor set mIsInit. In delayed mode, a value assigned before
            // the first lazy read is overwritten when that read runs Init, so read any lazy
            // property first if the assignment must stick.
            set { m_OpenType = value; }
        }

        /// <summary>
        /// 开服后几天开启(n:开服后第n天开启,0:无限制)
        /// </summary>
        public int OpenServerDay
        {
            get
            {
                if (!mIsInit) Init();
                return m_OpenServerDay;
            }
            set { m_OpenServerDay = value; }
        }

        /// <summary>
        /// 礼包售价
        /// </summary>
        public int BagPrice
        {
            get
            {
                if (!mIsInit) Init();
                return m_BagPrice;
            }
            set { m_BagPrice = value; }
        }

        /// <summary>
        /// 礼包市场价值
        /// </summary>
        public int BagMaxPrice
        {
            get
            {
                if (!mIsInit) Init();
                return m_BagMaxPrice;
            }
            set { m_BagMaxPrice = value; }
        }

        /// <summary>
        /// 奖励ID
        /// </summary>
        public List<int> RewardIDList
        {
            get
            {
                if (!mIsInit) Init();
                return m_RewardIDList;
            }
            // Replacing the list before the first lazy read does not stop Init; Init then appends
            // the five parsed IDs to the list passed in.
            set { m_RewardIDList = value; }
        }
        
        /// <summary>
        /// 奖励数量
        /// </summary>
        public List<int> RewardCountList
        {
            get
            {
                if (!mIsInit) Init();
                return m_RewardCountList;
            }
            set { m_RewardCountList = value; }
        }

        /// <summary>
        /// 邮件ID
        /// </summary>
        public int MailId
        {
            get
            {
                if (!mIsInit) Init();
                return m_MailId;
            }
            set { m_MailId = value; }
        }

        /// <summary>
        /// 页签Sprite名称
        /// </summary>
        public string TabSprite
        {
            get
            {
                if (!mIsInit) Init();
                return m_TabSprite;
            }
            set { m_TabSprite = value; }
        }

        /// <summary>
        /// 描述界面Sprite名称
        /// </summary>
        public string DesSprite
        {
            get
            {
                if (!mIsInit) Init();
                return m_DesSprite;
            }
            set { m_DesSprite = value; }
        }
        #endregion

        #region IDataUnit
        /// <summary>
        /// Takes one row of tab-separated columns. Which branch runs depends on the global
        /// DataProvider.IsDelayLoad flag at the moment of loading.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab, so a row starting with 7 and a tab
                // gives ID 7. A row with no tab makes IndexOf return -1 and Substring throw
                // ArgumentOutOfRangeException. A non-numeric ID makes int.Parse throw
                // FormatException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty columns. An empty numeric cell reaches int.Parse as an empty
                // string and throws, while an empty sprite cell becomes an empty string. At least
                // 18 columns are needed: fewer throw IndexOutOfRangeException, and extra ones are
                // ignored.
                string[] values = dataRow.Split('\t');
                m_ID = int.Parse(values[0]);
                m_OpenType = int.Parse(values[1]);
                m_OpenServerDay = int.Parse(values[2]);
                m_BagPrice = int.Parse(values[3]);
                m_BagMaxPrice = int.Parse(values[4]);
                // Reward columns alternate ID, then count: 5/6, 7/8, 9/10, 11/12, 13/14. For
                // example, columns 5 to 8 holding 301, 2, 302, 5 give IDs [301, 302] and counts
                // [2, 5].
                m_RewardIDList.Add(int.Parse(values[5]));
                m_RewardCountList.Add(int.Parse(values[6]));
                m_RewardIDList.Add(int.Parse(values[7]));
                m_RewardCountList.Add(int.Parse(values[8]));
                m_RewardIDList.Add(int.Parse(values[9]));
                m_RewardCountList.Add(int.Parse(values[10]));
                m_RewardIDList.Add(int.Parse(values[11]));
                m_RewardCountList.Add(int.Parse(values[12]));
                m_RewardIDList.Add(int.Parse(values[13]));
                m_RewardCountList.Add(int.Parse(values[14]));
                m_MailId = int.Parse(values[15]);
                m_TabSprite = values[16];
                m_DesSprite = values[17];
                // Marks the object complete so the getters never call Init, which would fail on
                // the empty dataRow this branch leaves behind.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Implements the IDataUnit lookup by returning the eagerly parsed ID, so calling it never
        /// triggers the full parse.
        /// </summary>
        public int GetId()
        {
            return ID;
        }
        #endregion

        #region Others
        /// <summary>
        /// Mirrors the eager branch of Load column for column but skips column 0, since m_ID is
        /// already set. Any change to the column layout must be made in both places.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_OpenType = int.Parse(values[1]);
            m_OpenServerDay = int.Parse(values[2]);
            m_BagPrice = int.Parse(values[3]);
            m_BagMaxPrice = int.Parse(values[4]);
            // These calls append rather than assign, so the lists stay correct only because
            // mIsInit keeps this method from running twice.
            m_RewardIDList.Add(int.Parse(values[5]));
            m_RewardCountList.Add(int.Parse(values[6]));
            m_RewardIDList.Add(int.Parse(values[7]));
            m_RewardCountList.Add(int.Parse(values[8]));
            m_RewardIDList.Add(int.Parse(values[9]));
            m_RewardCountList.Add(int.Parse(values[10]));
            m_RewardIDList.Add(int.Parse(values[11]));
            m_RewardCountList.Add(int.Parse(values[12]));
            m_RewardIDList.Add(int.Parse(values[13]));
            m_RewardCountList.Add(int.Parse(values[14]));
            m_MailId = int.Parse(values[15]);
            m_TabSprite = values[16];
            m_DesSprite = values[17];
            mIsInit = true;
            // Releases the raw row once every field is parsed. Init must not run after this point,
            // because splitting an empty string yields one element and values[1] would throw.
            dataRow = string.Empty;
        }

        /// <summary>
        /// 延迟加载的数据行
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// 是否已经初始化
        /// </summary>
        private bool mIsInit = false;
        #endregion
    }
}
