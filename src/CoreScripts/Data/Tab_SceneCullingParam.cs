/*
 * Holds one row of a tab-separated table that gives, for each scene ID, four LOD tiers (lowest,
 * low, mid, high). Each tier is a float LOD value followed by three Range integers and two Fog
 * integers. Load either parses the whole row at once or, when DataProvider.IsDelayLoad is set,
 * keeps the raw text and parses only the leading ID. In the delayed case, the first read of any
 * other property runs Init, which parses the stored text and sets mIsInit.
 * Tab_SceneCullingParamProvider binds this row type to DataInstance and adds nothing of its own.
 */
using System.Collections.Generic;
using System.Globalization;
using System;

namespace Shark
{
    /// <summary>
    /// LOD剔除配置表，描述每个场景下的LOD信息。
    /// </summary>
    public class Tab_SceneCullingParam : IDataUnit
    {
        /// <summary>
        /// 场景配置表的唯一标识符
        /// </summary>
        private int m_ID;
        /// <summary>
        /// 场景配置表的唯一标识符
        /// </summary>
        public int ID
        {
            set { m_ID = value; }
            // ID is read without the Init check because Load fills m_ID in both modes, so looking
            // rows up by ID never forces a full parse.
            get { return m_ID; }
        }

        /// <summary>
        /// 最低级LOD
        /// </summary>
        private float m_LowestLOD;
        /// <summary>
        /// 最低级LOD
        /// </summary>
        public float LowestLOD
        {
            set { m_LowestLOD = value; }
            get
            {
                // In delay-load mode, the first read of any non-ID property parses every column at
                // once, so later reads of the other properties find mIsInit true and return the
                // stored fields directly.
                if (!mIsInit) Init();
                return m_LowestLOD;
            }
        }
        /// <summary>
        /// 最低级Range参数列表
        /// </summary>
        private List<int> m_LowestRangeList = new List<int>();

        /// <summary>
        /// 最低级Range参数列表
        /// </summary>
        public List<int> LowestRangeList
        {
            // The setter neither parses nor touches mIsInit.
            set { m_LowestRangeList = value; }
            get
            {
                // The list returned is the field itself, so a caller that adds to or clears it
                // changes the row for every later reader.
                if (!mIsInit) Init();
                return m_LowestRangeList;
            }
        }
        /// <summary>
        /// 最低级Fog参数列表
        /// </summary>
        private List<int> m_LowestFogList = new List<int>();

        /// <summary>
        /// 最低级Fog参数列表
        /// </summary>
        public List<int> LowestFogList
        {
            set { m_LowestFogList = value; }
            get
            {
                if (!mIsInit) Init();
                return m_LowestFogList;
            }
        }
        /// <summary>
        /// 低级LOD(最低级和中级的折衷)
        /// </summary>
        private float m_LowLOD;
        /// <summary>
        /// 低级LOD(最低级和中级的折衷)
        /// </summary>
        public float LowLOD
        {
            set { m_LowLOD = value; }
            get
            {
                if (!mIsInit) Init();
                return m_LowLOD;
            }
        }
        /// <summary>
        /// 低级Range参数列表
        /// </summary>
        private List<int> m_LowRangeList = new List<int>();

        /// <summary>
        /// 低级Range参数列表
        /// </summary>
        public List<int> LowRangeList
        {
            set { m_LowRangeList = value; }
            get
            {
                if (!mIsInit) Init();
                return m_LowRangeList;
            }
        }
        /// <summary>
        /// 低级Fog参数列表
        /// </summary>
        private List<int> m_LowFogList = new List<int>();

        /// <summary>
        /// 低级Fog参数列表
        /// </summary>
        public List<int> LowFogList
        {
            set { m_LowFogList = value; }
            get
            {
                if (!mIsInit) Init();
                return m_LowFogList;
            }
        }
        /// <summary>
        /// 中级LOD
        /// </summary>
        private float m_MidLOD;
        /// <summary>
        /// 中级LOD
        /// </summary>
        public float MidLOD
        {
            set { m_MidLOD = value; }
            get
            {
                if (!mIsInit) Init();
                return m_MidLOD;
            }
        }
        /// <summary>
        /// 中级Range参数列表
        /// </summary>
        private List<int> m_MidRangeList = new List<int>();

        /// <summary>
        /// 中级Range参数列表
        /// </summary>
        public List<int> MidRangeList
        {
            set { m_MidRangeList = value; }
            get
            {
                if (!mIsInit) Init();
                return m_MidRangeList;
            }
        }
        /// <summary>
        /// 中级Fog参数列表
        /// </summary>
        private List<int> m_MidFogList = new List<int>();

        /// <summary>
        /// 中级Fog参数列表
        /// </summary>
        public List<int> MidFogList
        {
            set { m_MidFogList = value; }
            get
            {
                if (!mIsInit) Init();
                return m_MidFogList;
            }
        }
        /// <summary>
        /// 高级LOD
        /// </summary>
        private float m_HighLOD;
        /// <summary>
        /// 高级LOD
        /// </summary>
        public float HighLOD
        {
            set { m_HighLOD = value; }
            get
            {
                if (!mIsInit) Init();
                return m_HighLOD;
            }
        }
        /// <summary>
        /// 高级Range参数列表
        /// </summary>
        private List<int> m_HighRangeList = new List<int>();

        /// <summary>
        /// 高级Range参数列表
        /// </summary>
        public List<int> HighRangeList
        {
            set { m_HighRangeList = value; }
            get
            {
                if (!mIsInit) Init();
                return m_HighRangeList;
            }
        }
        /// <summary>
        /// 高级Fog参数列表
        /// </summary>
        private List<int> m_HighFogList = new List<int>();

        /// <summary>
        /// 高级Fog参数列表
        /// </summary>
        public List<int> HighFogList
        {
            set { m_HighFogList = value; }
            get
            {
                if (!mIsInit) Init();
                return m_HighFogList;
            }
        }

        /// <summary>
        /// Raw tab-separated row, kept between a delay-mode Load and the first Init; Init empties
        /// it once the row is parsed.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until a full parse has happened: eager Load sets it at once, while delay-mode Load
        /// leaves it false.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // IsDelayLoad is checked only here, so a row loaded lazily stays lazy even if the flag
            // changes later; Init is driven by mIsInit alone.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab, so for "7\t0.5\t..." Substring(0, 1)
                // gives "7". A row with no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {

                // Column 0 is the ID, then come four tiers of six columns each (LOD, three Range,
                // two Fog), 25 columns in all. A tier's LOD sits at 1 + 6 × tier index, so mid
                // (index 2) is at 13 and high (index 3) at 19. Columns past 24 are ignored; a
                // shorter row throws IndexOutOfRangeException at the first missing index.
                string[] values = dataRow.Split('\t');
                m_ID = int.Parse(values[0]);
                // Floats parse with InvariantCulture, so the decimal separator is a dot whatever
                // the device locale. The int columns use int.Parse without a culture, and an empty
                // cell throws FormatException.
                m_LowestLOD = float.Parse(values[1], CultureInfo.InvariantCulture);
                // Lists are appended to rather than replaced, so calling Load again on the same
                // instance leaves six Range and four Fog entries per tier.
                m_LowestRangeList.Add(int.Parse(values[2]));
                m_LowestRangeList.Add(int.Parse(values[3]));
                m_LowestRangeList.Add(int.Parse(values[4]));
                m_LowestFogList.Add(int.Parse(values[5]));
                m_LowestFogList.Add(int.Parse(values[6]));
                m_LowLOD = float.Parse(values[7], CultureInfo.InvariantCulture);
                m_LowRangeList.Add(int.Parse(values[8]));
                m_LowRangeList.Add(int.Parse(values[9]));
                m_LowRangeList.Add(int.Parse(values[10]));
                m_LowFogList.Add(int.Parse(values[11]));
                m_LowFogList.Add(int.Parse(values[12]));
                m_MidLOD = float.Parse(values[13], CultureInfo.InvariantCulture);
                m_MidRangeList.Add(int.Parse(values[14]));
                m_MidRangeList.Add(int.Parse(values[15]));
                m_MidRangeList.Add(int.Parse(values[16]));
                m_MidFogList.Add(int.Parse(values[17]));
                m_MidFogList.Add(int.Parse(values[18]));
                m_HighLOD = float.Parse(values[19], CultureInfo.InvariantCulture);
                m_HighRangeList.Add(int.Parse(values[20]));
                m_HighRangeList.Add(int.Parse(values[21]));
                m_HighRangeList.Add(int.Parse(values[22]));
                m_HighFogList.Add(int.Parse(values[23]));
                m_HighFogList.Add(int.Parse(values[24]));
                // Set only after every column parsed; if a parse above throws, the row stays
                // marked uninitialised.
                mIsInit = true;
            }
        }

        /// <summary>
        /// GetId goes through the ID property, which never triggers Init.
        /// </summary>
        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Init repeats the eager branch of Load column for column but skips column 0, since the ID
        /// was already parsed. Any change to the column layout has to be made in both places.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_LowestLOD = float.Parse(values[1], CultureInfo.InvariantCulture);
            m_LowestRangeList.Add(int.Parse(values[2]));
            m_LowestRangeList.Add(int.Parse(values[3]));
            m_LowestRangeList.Add(int.Parse(values[4]));
            m_LowestFogList.Add(int.Parse(values[5]));
            m_LowestFogList.Add(int.Parse(values[6]));
            m_LowLOD = float.Parse(values[7], CultureInfo.InvariantCulture);
            m_LowRangeList.Add(int.Parse(values[8]));
            m_LowRangeList.Add(int.Parse(values[9]));
            m_LowRangeList.Add(int.Parse(values[10]));
            m_LowFogList.Add(int.Parse(values[11]));
            m_LowFogList.Add(int.Parse(values[12]));
            m_MidLOD = float.Parse(values[13], CultureInfo.InvariantCulture);
            m_MidRangeList.Add(int.Parse(values[14]));
            m_MidRangeList.Add(int.Parse(values[15]));
            m_MidRangeList.Add(int.Parse(values[16]));
            m_MidFogList.Add(int.Parse(values[17]));
            m_MidFogList.Add(int.Parse(values[18]));
            m_HighLOD = float.Parse(values[19], CultureInfo.InvariantCulture);
            m_HighRangeList.Add(int.Parse(values[20]));
            m_HighRangeList.Add(int.Parse(values[21]));
            m_HighRangeList.Add(int.Parse(values[22]));
            m_HighFogList.Add(int.Parse(values[23]));
            m_HighFogList.Add(int.Parse(values[24]));
            mIsInit = true;
            // Dropping the raw text after parsing frees the stored string; mIsInit being true
            // keeps Init from running again on the emptied field.
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// Provider type that binds this row class to DataInstance; it declares no members of its own.
    /// </summary>
    public class Tab_SceneCullingParamProvider : DataInstance<Tab_SceneCullingParam>
    {

    }
}
