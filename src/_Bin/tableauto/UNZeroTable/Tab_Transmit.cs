/*
 * Holds one row of a tab-separated table with an integer key, a scene number and nine floats for
 * source and destination coordinates, facing and range. Load takes the raw row and either parses
 * every column at once or, when DataProvider.IsDelayLoad is set, parses only the key and keeps the
 * text. In the delayed case the first getter of any non-key property calls Init, which parses
 * columns 1 to 9, sets mIsInit and drops the stored text, so later reads cost nothing.
 * Tab_TransmitProvider is an empty subclass closing DataInstance over this type.
 */
using System;
using System.Globalization;

namespace Shark
{
    using System;

    public class Tab_Transmit : IDataUnit
    {
        #region 变量
        /// <summary>
        /// Key from column 0; its getter never calls Init, so reading ID or GetId does not trigger
        /// the deferred parse.
        /// </summary>
        private int m_ID;
        private int m_SceneId;
        private float m_SrcPosX;
        private float m_SrcPosZ;
        private float m_DestPosX;
        private float m_DestPosZ;
        private float m_FaceDir;
        private float m_Range;
        /// <summary>
        /// The Y coordinates sit in columns 8 and 9, after FaceDir and Range, not between the X and
        /// Z columns.
        /// </summary>
        private float m_SrcPosY;
        private float m_DestPosY;
        #endregion

        #region 属性
        /// <summary>
        /// 传送点id
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// 场景id
        /// </summary>
        public int SceneId
        {
            // In delay-load mode a value assigned through a setter before the first getter read is
            // replaced when Init parses the stored row.
            get { if(!mIsInit) Init(); return m_SceneId; }
            set { m_SceneId = value; }
        }
        /// <summary>
        /// 传送点坐标x
        /// </summary>
        public float SrcPosX
        {
            get { if(!mIsInit) Init(); return m_SrcPosX; }
            set { m_SrcPosX = value; }
        }
        /// <summary>
        /// 传送点坐标z
        /// </summary>
        public float SrcPosZ
        {
            get { if(!mIsInit) Init(); return m_SrcPosZ; }
            set { m_SrcPosZ = value; }
        }
        /// <summary>
        /// 目标点坐标x
        /// </summary>
        public float DestPosX
        {
            get { if(!mIsInit) Init(); return m_DestPosX; }
            set { m_DestPosX = value; }
        }
        /// <summary>
        /// 目标点坐标z
        /// </summary>
        public float DestPosZ
        {
            get { if(!mIsInit) Init(); return m_DestPosZ; }
            set { m_DestPosZ = value; }
        }
        /// <summary>
        /// 目标点朝向
        /// </summary>
        public float FaceDir
        {
            get { if(!mIsInit) Init(); return m_FaceDir; }
            set { m_FaceDir = value; }
        }
        /// <summary>
        /// 传送触发范围
        /// </summary>
        public float Range
        {
            get { if(!mIsInit) Init(); return m_Range; }
            set { m_Range = value; }
        }
        /// <summary>
        /// 传送点坐标y
        /// </summary>
        public float SrcPosY
        {
            get { if(!mIsInit) Init(); return m_SrcPosY; }
            set { m_SrcPosY = value; }
        }
        /// <summary>
        /// 目标点坐标Y
        /// </summary>
        public float DestPosY
        {
            get { if(!mIsInit) Init(); return m_DestPosY; }
            set { m_DestPosY = value; }
        }

        #endregion

        /// <summary>
        /// Raw row text, kept only between a delayed Load and the first Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Init sets this before clearing dataRow, so if a parse throws the flag stays false and
        /// the row text is kept for the next getter to retry.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab: for "101\t3\t..." IndexOf gives 3 and
                // Substring(0, 3) yields "101". A row with no tab makes IndexOf return -1 and
                // Substring throw.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strs = dataRow.Split('\t');
                m_ID = int.Parse(strs[0]);
                m_SceneId = int.Parse( strs[1]);
                // InvariantCulture makes "1.5" parse as 1.5 whatever the machine's decimal
                // separator is. Columns past index 9 are ignored; fewer than ten cells make the
                // indexing throw.
                m_SrcPosX = float.Parse( strs[2], CultureInfo.InvariantCulture);
                m_SrcPosZ = float.Parse( strs[3], CultureInfo.InvariantCulture);
                m_DestPosX = float.Parse( strs[4], CultureInfo.InvariantCulture);
                m_DestPosZ = float.Parse( strs[5], CultureInfo.InvariantCulture);
                m_FaceDir = float.Parse( strs[6], CultureInfo.InvariantCulture);
                m_Range = float.Parse( strs[7], CultureInfo.InvariantCulture);
                m_SrcPosY = float.Parse( strs[8], CultureInfo.InvariantCulture);
                m_DestPosY = float.Parse( strs[9], CultureInfo.InvariantCulture);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Splits the whole row again and skips column 0 because Load already parsed the key.
            string[] strs = dataRow.Split('\t');
            m_SceneId = int.Parse( strs[1]);
            m_SrcPosX = float.Parse( strs[2], CultureInfo.InvariantCulture);
            m_SrcPosZ = float.Parse( strs[3], CultureInfo.InvariantCulture);
            m_DestPosX = float.Parse( strs[4], CultureInfo.InvariantCulture);
            m_DestPosZ = float.Parse( strs[5], CultureInfo.InvariantCulture);
            m_FaceDir = float.Parse( strs[6], CultureInfo.InvariantCulture);
            m_Range = float.Parse( strs[7], CultureInfo.InvariantCulture);
            m_SrcPosY = float.Parse( strs[8], CultureInfo.InvariantCulture);
            m_DestPosY = float.Parse( strs[9], CultureInfo.InvariantCulture);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_TransmitProvider : DataInstance<Tab_Transmit>{}
}
