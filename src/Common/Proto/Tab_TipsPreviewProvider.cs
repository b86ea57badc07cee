/*
 * Holds one row of the equipment tips preview table: a key, a model type, UI and 3D model ids for
 * a default and a heroine variant, and a tween-animation flag, in columns 0 to 6 of a
 * tab-separated row. In DataProvider.IsDelayLoad mode, Load parses only the key and stores the
 * row. The first read of any property other than Id then calls Init, which parses columns 1 to 6
 * and drops the stored text. Otherwise Load parses every column at once and marks the record
 * initialised. Tab_TipsPreviewProvider adds nothing to DataInstance<Tab_TipsPreview>.
 */
namespace Shark
{
    using System;

    /// <summary>
    /// 装备Tips展示
    /// </summary>
    public class Tab_TipsPreview : IDataUnit
    {
        /// <summary>
        /// The key never waits for Init, because both branches of Load parse it immediately.
        /// </summary>
        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        /// <summary>
        /// 模型类型
        /// </summary>
        public int Type
        {
            get
            {
                // Every getter except Id shares this guard, so whichever property is read first
                // triggers the single Init that fills all of them.
                if (!mIsInit) Init();
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }

        /// <summary>
        /// RawPortrait的UI模型id
        /// </summary>
        public int UIModelId
        {
            get
            {
                if (!mIsInit) Init();
                return m_UIModelId;
            }
            set
            {
                m_UIModelId = value;
            }
        }

        /// <summary>
        /// RawPortrait的3D模型id
        /// </summary>
        public int CharModelId
        {
            get
            {
                if (!mIsInit) Init();
                return m_CharModelId;
            }
            set
            {
                m_CharModelId = value;
            }
        }

        /// <summary>
        /// 女主角UI模型Id
        /// </summary>
        public int WomanUIModelId
        {
            get
            {
                if (!mIsInit) Init();
                return m_WomanUIModelId;
            }
            set
            {
                m_WomanUIModelId = value;
            }
        }

        /// <summary>
        /// 女主角3D模型Id
        /// </summary>
        public int WomanCharModelId
        {
            get
            {
                if (!mIsInit) Init();
                return m_WomanCharModelId;
            }
            set
            {
                m_WomanCharModelId = value;
            }
        }

        /// <summary>
        /// 是否播放动画
        /// </summary>
        public bool PlayTweenAnim
        {
            get
            {
                if (!mIsInit) Init();
                return m_PlayTweenAnim;
            }
            set
            {
                m_PlayTweenAnim = value;
            }
        }

        private int m_Id;
        
        private int m_Type;
        
        private int m_UIModelId;
        
        private int m_CharModelId;
        
        private int m_WomanUIModelId;
        
        private int m_WomanCharModelId;
        
        private bool m_PlayTweenAnim;
        
        private string dataRow = string.Empty;
        
        /// <summary>
        /// False until every column is parsed, either by Load in eager mode or by Init in delay
        /// mode.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text up to the first tab, parsed right away so that GetId and Id
                // work without running Init.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] split = dataRow.Split('\t');
                m_Id = int.Parse(split[0]);
                m_Type = int.Parse(split[1]);
                m_UIModelId = int.Parse(split[2]);
                m_CharModelId = int.Parse(split[3]);
                m_WomanUIModelId = int.Parse(split[4]);
                m_WomanCharModelId = int.Parse(split[5]);
                // Matches case-insensitively: "true" or "True" give true, while "1", "yes" or an
                // empty cell give false rather than throwing.
                m_PlayTweenAnim = split[6].ToUpper().Equals("TRUE");
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return Id;
        }

        private  void Init()
        {
            // Reads the same column positions as the eager branch of Load, so the two column maps
            // must change together.
            string[] split = dataRow.Split('\t');
            m_Type = int.Parse(split[1]);
            m_UIModelId = int.Parse(split[2]);
            m_CharModelId = int.Parse(split[3]);
            m_WomanUIModelId = int.Parse(split[4]);
            m_WomanCharModelId = int.Parse(split[5]);
            m_PlayTweenAnim = split[6].ToUpper().Equals("TRUE");
            mIsInit = true;
            // Clearing the stored row lets the string be collected once its values live in fields.
            dataRow = string.Empty;
        }
    }

    public class Tab_TipsPreviewProvider : DataInstance<Tab_TipsPreview>
    {
    }
}
