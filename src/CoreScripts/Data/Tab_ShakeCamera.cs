/*
 * Holds one row of a tab-separated camera-shake table with eight columns: an ID, a count, an
 * interval, a power, a mode, a reduce factor, a delay and a rate. Load parses the whole row at
 * once, or, when DataProvider.IsDelayLoad is set, keeps the text and parses only the ID. In that
 * case the first read of any other property calls Init to fill the remaining fields and set
 * mIsInit. Tab_ShakeCameraProvider binds this type to DataInstance and declares nothing more.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// 摄像机震动表，用于配置各种震动摄像机效果
    /// </summary>
    public class Tab_ShakeCamera : IDataUnit
    {
        /// <summary>
        /// 震动ID
        /// </summary>
        private int m_Id;
        /// <summary>
        /// 震动ID
        /// </summary>
        public int Id
        {
            set { m_Id = value; }
            // Id never calls Init, because Load always parses the ID in both modes.
            get { return m_Id; }
        }

        /// <summary>
        /// 震动频率
        /// </summary>
        private int m_ShakeCount;
        /// <summary>
        /// 震动频率
        /// </summary>
        public int ShakeCount
        {
            set { m_ShakeCount = value; }
            get
            {
                // First read in delay-load mode parses all seven value columns at once; later
                // reads only return stored fields.
                if (!mIsInit) Init();
                return m_ShakeCount;
            }
        }
        /// <summary>
        /// 震动间隔
        /// </summary>
        private float m_ShakeInterval;
        /// <summary>
        /// 震动间隔
        /// </summary>
        public float ShakeInterval
        {
            set { m_ShakeInterval = value; }
            get
            {
                if (!mIsInit) Init();
                return m_ShakeInterval;
            }
        }
        /// <summary>
        /// 震动强度
        /// </summary>
        private float m_ShakePower;
        /// <summary>
        /// 震动强度
        /// </summary>
        public float ShakePower
        {
            set { m_ShakePower = value; }
            get
            {
                if (!mIsInit) Init();
                return m_ShakePower;
            }
        }
        /// <summary>
        /// 震动起始模式
        /// </summary>
        private int m_ShakeMode;
        /// <summary>
        /// 震动起始模式
        /// </summary>
        public int ShakeMode
        {
            // ShakeMode is stored as the raw integer from column 4; no values are checked or
            // mapped here.
            set { m_ShakeMode = value; }
            get
            {
                if (!mIsInit) Init();
                return m_ShakeMode;
            }
        }
        /// <summary>
        /// 震动衰减系数
        /// </summary>
        private float m_ReduceFactor;
        /// <summary>
        /// 震动衰减系数
        /// </summary>
        public float ReduceFactor
        {
            set { m_ReduceFactor = value; }
            get
            {
                if (!mIsInit) Init();
                return m_ReduceFactor;
            }
        }
        /// <summary>
        /// 延迟时间
        /// </summary>
        private float m_Delay;
        /// <summary>
        /// 延迟时间
        /// </summary>
        public float Delay
        {
            set { m_Delay = value; }
            get
            {
                if (!mIsInit) Init();
                return m_Delay;
            }
        }
        /// <summary>
        /// 受击震动几率
        /// </summary>
        private int m_HpShakeRate;
        /// <summary>
        /// 受击震动几率
        /// </summary>
        public int HpShakeRate
        {
            // HpShakeRate is kept as the column's integer; nothing here clamps it to a range.
            set { m_HpShakeRate = value; }
            get
            {
                if (!mIsInit) Init();
                return m_HpShakeRate;
            }
        }

        /// <summary>
        /// Holds the unparsed row only until Init runs.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False for a delayed row until its first non-ID read; true straight after an eager Load.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // Checked once per Load call; Init later depends only on mIsInit.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "3\t5\t0.05\t..." the text before the first tab, "3", becomes the ID. A
                // tab-less row throws ArgumentOutOfRangeException because IndexOf returns -1.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {

                // Uses columns 0 to 7 and ignores any beyond; fewer than eight columns throws
                // IndexOutOfRangeException.
                string[] values = dataRow.Split('\t');
                m_Id = int.Parse(values[0]);
                // Count, mode and rate use int.Parse, so a decimal such as "2.5" in those columns
                // throws FormatException; the float columns accept it.
                m_ShakeCount = int.Parse(values[1]);
                // InvariantCulture makes "0.05" parse with a dot as the separator on any locale.
                m_ShakeInterval = float.Parse(values[2], CultureInfo.InvariantCulture);
                m_ShakePower = float.Parse(values[3], CultureInfo.InvariantCulture);
                m_ShakeMode = int.Parse(values[4]);
                m_ReduceFactor = float.Parse(values[5], CultureInfo.InvariantCulture);
                m_Delay = float.Parse(values[6], CultureInfo.InvariantCulture);
                m_HpShakeRate = int.Parse(values[7]);
                // Set after all parses succeed; an exception above leaves the row uninitialised.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }
        /// <summary>
        /// Parses the same columns as the eager branch of Load except the ID, so the two must
        /// change together.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_ShakeCount = int.Parse(values[1]);
            m_ShakeInterval = float.Parse(values[2], CultureInfo.InvariantCulture);
            m_ShakePower = float.Parse(values[3], CultureInfo.InvariantCulture);
            m_ShakeMode = int.Parse(values[4]);
            m_ReduceFactor = float.Parse(values[5], CultureInfo.InvariantCulture);
            m_Delay = float.Parse(values[6], CultureInfo.InvariantCulture);
            m_HpShakeRate = int.Parse(values[7]);
            mIsInit = true;
            // Drops the raw text; mIsInit keeps Init from running on it again.
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// Binds Tab_ShakeCamera to DataInstance and adds nothing.
    /// </summary>
    public class Tab_ShakeCameraProvider : DataInstance<Tab_ShakeCamera>
    {

    }
}
