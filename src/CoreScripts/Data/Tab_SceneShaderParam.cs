/*
 * Holds one row of a tab-separated table of per-scene shader settings. The row has 23 columns: the
 * ID, twelve floats for diffuse/final power, shadow factors, fog powers and a three-part light
 * direction, an int ambient value, two fog limit floats, a weather flag, and six int PBR colours
 * for day and night. Load either parses everything at once or, when DataProvider.IsDelayLoad is
 * set, stores the row and parses only the ID. In the delayed case, the first read of any other
 * property calls Init, which fills all fields and sets mIsInit. Tab_SceneShaderParamProvider binds
 * the type to DataInstance and adds no members.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// 场景资源针对独立Shader参数表，描述每个场景下的Shader独立参数。
    /// </summary>
    public class Tab_SceneShaderParam : IDataUnit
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
            // ID skips the Init check because both Load branches parse m_ID, so reading the ID
            // never forces the rest of the row to be parsed.
            get { return m_ID; }
        }

        /// <summary>
        /// 一阶主体ShaderDiffusePower
        /// </summary>
        private float m_FirstDiffusePower;
        /// <summary>
        /// 一阶主体ShaderDiffusePower
        /// </summary>
        public float FirstDiffusePower
        {
            // Assigning a value does not parse the row or change mIsInit.
            set { m_FirstDiffusePower = value; }
            get
            {
                // The first non-ID read in delay-load mode parses all 22 remaining columns
                // together, and every later read returns stored fields with no string work.
                if (!mIsInit) Init();
                return m_FirstDiffusePower;
            }
        }
        /// <summary>
        /// 二阶主体ShaderDiffusePower
        /// </summary>
        private float m_SecondDiffusePower;
        /// <summary>
        /// 二阶主体ShaderDiffusePower
        /// </summary>
        public float SecondDiffusePower
        {
            set { m_SecondDiffusePower = value; }
            get
            {
                if (!mIsInit) Init();
                return m_SecondDiffusePower;
            }
        }
        /// <summary>
        /// 一阶主体ShaderFinalPower
        /// </summary>
        private float m_FirstFinalPower;
        /// <summary>
        /// 一阶主体ShaderFinalPower
        /// </summary>
        public float FirstFinalPower
        {
            set { m_FirstFinalPower = value; }
            get
            {
                if (!mIsInit) Init();
                return m_FirstFinalPower;
            }
        }
        /// <summary>
        /// 二阶主体ShaderFinalPower
        /// </summary>
        private float m_SecondFinalPower;
        /// <summary>
        /// 二阶主体ShaderFinalPower
        /// </summary>
        public float SecondFinalPower
        {
            set { m_SecondFinalPower = value; }
            get
            {
                if (!mIsInit) Init();
                return m_SecondFinalPower;
            }
        }
        /// <summary>
        /// 一阶主体阴影衰减
        /// </summary>
        private float m_FirstShadowFactor;
        /// <summary>
        /// 一阶主体阴影衰减
        /// </summary>
        public float FirstShadowFactor
        {
            set { m_FirstShadowFactor = value; }
            get
            {
                if (!mIsInit) Init();
                return m_FirstShadowFactor;
            }
        }
        /// <summary>
        /// 二阶主体阴影衰减
        /// </summary>
        private float m_SecondShadowFactor;
        /// <summary>
        /// 二阶主体阴影衰减
        /// </summary>
        public float SecondShadowFactor
        {
            set { m_SecondShadowFactor = value; }
            get
            {
                if (!mIsInit) Init();
                return m_SecondShadowFactor;
            }
        }
        /// <summary>
        /// 1000以下雾效Power
        /// </summary>
        private float m_FogStart;
        /// <summary>
        /// 1000以下雾效Power
        /// </summary>
        public float FogStart
        {
            set { m_FogStart = value; }
            get
            {
                if (!mIsInit) Init();
                return m_FogStart;
            }
        }
        /// <summary>
        /// 1000以上雾效Power
        /// </summary>
        private float m_FogEnd;
        /// <summary>
        /// 1000以上雾效Power
        /// </summary>
        public float FogEnd
        {
            set { m_FogEnd = value; }
            get
            {
                if (!mIsInit) Init();
                return m_FogEnd;
            }
        }
        /// <summary>
        /// 高度雾Power
        /// </summary>
        private float m_FogHightPower;
        /// <summary>
        /// 高度雾Power
        /// </summary>
        public float FogHightPower
        {
            set { m_FogHightPower = value; }
            get
            {
                if (!mIsInit) Init();
                return m_FogHightPower;
            }
        }
        /// <summary>
        /// 镜面材质的假光方向X
        /// </summary>
        private float m_FakeLightDirX;
        /// <summary>
        /// 镜面材质的假光方向X
        /// </summary>
        public float FakeLightDirX
        {
            // The three light-direction parts come from adjacent columns 10, 11 and 12 and are
            // kept as separate floats; nothing here combines or normalises them.
            set { m_FakeLightDirX = value; }
            get
            {
                if (!mIsInit) Init();
                return m_FakeLightDirX;
            }
        }
        /// <summary>
        /// 镜面材质的假光方向Y
        /// </summary>
        private float m_FakeLightDirY;
        /// <summary>
        /// 镜面材质的假光方向Y
        /// </summary>
        public float FakeLightDirY
        {
            set { m_FakeLightDirY = value; }
            get
            {
                if (!mIsInit) Init();
                return m_FakeLightDirY;
            }
        }
        /// <summary>
        /// 镜面材质的假光方向Z
        /// </summary>
        private float m_FakeLightDirZ;
        /// <summary>
        /// 镜面材质的假光方向Z
        /// </summary>
        public float FakeLightDirZ
        {
            set { m_FakeLightDirZ = value; }
            get
            {
                if (!mIsInit) Init();
                return m_FakeLightDirZ;
            }
        }
        /// <summary>
        /// 环境光
        /// </summary>
        private int m_Ambient;
        /// <summary>
        /// 环境光
        /// </summary>
        public int Ambient
        {
            set { m_Ambient = value; }
            get
            {
                // Ambient is an int column, unlike its float neighbours, so a cell such as "0.5"
                // makes int.Parse throw FormatException.
                if (!mIsInit) Init();
                return m_Ambient;
            }
        }
        /// <summary>
        /// 比例低于此值雾效不进行计算
        /// </summary>
        private float m_FogLowLimit;
        /// <summary>
        /// 比例低于此值雾效不进行计算
        /// </summary>
        public float FogLowLimit
        {
            set { m_FogLowLimit = value; }
            get
            {
                if (!mIsInit) Init();
                return m_FogLowLimit;
            }
        }
        /// <summary>
        /// 比例低于此值雾效不进行计算
        /// </summary>
        private float m_FogPowerLimit;
        /// <summary>
        /// 比例低于此值雾效不进行计算
        /// </summary>
        public float FogPowerLimit
        {
            set { m_FogPowerLimit = value; }
            get
            {
                // FogPowerLimit is read from column 15, directly after FogLowLimit in column 14.
                if (!mIsInit) Init();
                return m_FogPowerLimit;
            }
        }
        /// <summary>
        /// 是否需要加载天空盒的雨天贴图
        /// </summary>
        private bool m_IsWeather;
        /// <summary>
        /// 是否需要加载天空盒的雨天贴图
        /// </summary>
        public bool IsWeather
        {
            set { m_IsWeather = value; }
            get
            {
                // IsWeather is false before parsing, but the getter parses first, so callers never
                // see that default while a delayed row is pending.
                if (!mIsInit) Init();
                return m_IsWeather;
            }
        }
        /// <summary>
        /// 白天PBR场景的AmbientColor
        /// </summary>
        private int m_PBRAmbientColorDay;
        /// <summary>
        /// 白天PBR场景的AmbientColor
        /// </summary>
        public int PBRAmbientColorDay
        {
            set { m_PBRAmbientColorDay = value; }
            get
            {
                // Each PBR colour is stored as whatever plain decimal integer the column holds; no
                // conversion to a colour type happens here.
                if (!mIsInit) Init();
                return m_PBRAmbientColorDay;
            }
        }
        /// <summary>
        /// 白天PBR场景的_LightColor
        /// </summary>
        private int m_PBRLightColorDay;
        /// <summary>
        /// 白天PBR场景的_LightColor
        /// </summary>
        public int PBRLightColorDay
        {
            set { m_PBRLightColorDay = value; }
            get
            {
                if (!mIsInit) Init();
                return m_PBRLightColorDay;
            }
        }
        /// <summary>
        /// 白天PBR场景的_BackLightColor
        /// </summary>
        private int m_PBRBackLightColorDay;
        /// <summary>
        /// 白天PBR场景的_BackLightColor
        /// </summary>
        public int PBRBackLightColorDay
        {
            set { m_PBRBackLightColorDay = value; }
            get
            {
                if (!mIsInit) Init();
                return m_PBRBackLightColorDay;
            }
        }
        /// <summary>
        /// 夜晚PBR场景的AmbientColor
        /// </summary>
        private int m_PBRAmbientColorNight;
        /// <summary>
        /// 夜晚PBR场景的AmbientColor
        /// </summary>
        public int PBRAmbientColorNight
        {
            set { m_PBRAmbientColorNight = value; }
            get
            {
                if (!mIsInit) Init();
                return m_PBRAmbientColorNight;
            }
        }
        /// <summary>
        /// 夜晚PBR场景的_LightColor
        /// </summary>
        private int m_PBRLightColorNight;
        /// <summary>
        /// 夜晚PBR场景的_LightColor
        /// </summary>
        public int PBRLightColorNight
        {
            set { m_PBRLightColorNight = value; }
            get
            {
                if (!mIsInit) Init();
                return m_PBRLightColorNight;
            }
        }
        /// <summary>
        /// 夜晚PBR场景的_BackLightColor
        /// </summary>
        private int m_PBRBackLightColorNight;
        /// <summary>
        /// 夜晚PBR场景的_BackLightColor
        /// </summary>
        public int PBRBackLightColorNight
        {
            set { m_PBRBackLightColorNight = value; }
            get
            {
                if (!mIsInit) Init();
                return m_PBRBackLightColorNight;
            }
        }

        /// <summary>
        /// Raw row text, held only between a delay-mode Load and the first Init, which clears it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once every column has been parsed, either by the eager branch of Load or by Init.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // The mode is chosen per call, so rows loaded under different IsDelayLoad settings
            // behave independently; a lazy row parses on first read regardless of the flag's later
            // value.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the characters before the first tab as the ID, so "12\t1.0\t..." gives 12.
                // With no tab, IndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {

                // Columns 0 to 22 are read; anything after column 22 is ignored, and a row with
                // fewer than 23 columns throws IndexOutOfRangeException at the first missing
                // index.
                string[] values = dataRow.Split('\t');
                m_ID = int.Parse(values[0]);
                // Floats use InvariantCulture so "0.75" parses the same on any device locale; the
                // int columns call int.Parse without a culture.
                m_FirstDiffusePower = float.Parse(values[1], CultureInfo.InvariantCulture);
                m_SecondDiffusePower = float.Parse(values[2], CultureInfo.InvariantCulture);
                m_FirstFinalPower = float.Parse(values[3], CultureInfo.InvariantCulture);
                m_SecondFinalPower = float.Parse(values[4], CultureInfo.InvariantCulture);
                m_FirstShadowFactor = float.Parse(values[5], CultureInfo.InvariantCulture);
                m_SecondShadowFactor = float.Parse(values[6], CultureInfo.InvariantCulture);
                m_FogStart = float.Parse(values[7], CultureInfo.InvariantCulture);
                m_FogEnd = float.Parse(values[8], CultureInfo.InvariantCulture);
                m_FogHightPower = float.Parse(values[9], CultureInfo.InvariantCulture);
                m_FakeLightDirX = float.Parse(values[10], CultureInfo.InvariantCulture);
                m_FakeLightDirY = float.Parse(values[11], CultureInfo.InvariantCulture);
                m_FakeLightDirZ = float.Parse(values[12], CultureInfo.InvariantCulture);
                // Column 13 is parsed as an int, so the float run stops here and resumes at column
                // 14.
                m_Ambient = int.Parse(values[13]);
                m_FogLowLimit = float.Parse(values[14], CultureInfo.InvariantCulture);
                m_FogPowerLimit = float.Parse(values[15], CultureInfo.InvariantCulture);
                // Case-insensitive: "true", "True" and "TRUE" all give true. Any other text,
                // including "1", "yes" or an empty cell, gives false rather than throwing.
                m_IsWeather = values[16].ToUpper().Equals("TRUE") ? true : false;
                // Columns 17 to 19 are the day colours and 20 to 22 the night colours, each group
                // in the order ambient, light, back light.
                m_PBRAmbientColorDay = int.Parse(values[17]);
                m_PBRLightColorDay = int.Parse(values[18]);
                m_PBRBackLightColorDay = int.Parse(values[19]);
                m_PBRAmbientColorNight = int.Parse(values[20]);
                m_PBRLightColorNight = int.Parse(values[21]);
                m_PBRBackLightColorNight = int.Parse(values[22]);
                // Set last, so an exception from any parse above leaves the row marked
                // uninitialised.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the ID through the property, which does not call Init.
        /// </summary>
        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Must stay column-for-column in step with the eager branch of Load, apart from column 0,
        /// which was already parsed by Load.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_FirstDiffusePower = float.Parse(values[1], CultureInfo.InvariantCulture);
            m_SecondDiffusePower = float.Parse(values[2], CultureInfo.InvariantCulture);
            m_FirstFinalPower = float.Parse(values[3], CultureInfo.InvariantCulture);
            m_SecondFinalPower = float.Parse(values[4], CultureInfo.InvariantCulture);
            m_FirstShadowFactor = float.Parse(values[5], CultureInfo.InvariantCulture);
            m_SecondShadowFactor = float.Parse(values[6], CultureInfo.InvariantCulture);
            m_FogStart = float.Parse(values[7], CultureInfo.InvariantCulture);
            m_FogEnd = float.Parse(values[8], CultureInfo.InvariantCulture);
            m_FogHightPower = float.Parse(values[9], CultureInfo.InvariantCulture);
            m_FakeLightDirX = float.Parse(values[10], CultureInfo.InvariantCulture);
            m_FakeLightDirY = float.Parse(values[11], CultureInfo.InvariantCulture);
            m_FakeLightDirZ = float.Parse(values[12], CultureInfo.InvariantCulture);
            m_Ambient = int.Parse(values[13]);
            m_FogLowLimit = float.Parse(values[14], CultureInfo.InvariantCulture);
            m_FogPowerLimit = float.Parse(values[15], CultureInfo.InvariantCulture);
            // Same case-insensitive test as in Load: only text equal to "TRUE" after upper-casing
            // counts as true.
            m_IsWeather = values[16].ToUpper().Equals("TRUE") ? true : false;
            m_PBRAmbientColorDay = int.Parse(values[17]);
            m_PBRLightColorDay = int.Parse(values[18]);
            m_PBRBackLightColorDay = int.Parse(values[19]);
            m_PBRAmbientColorNight = int.Parse(values[20]);
            m_PBRLightColorNight = int.Parse(values[21]);
            m_PBRBackLightColorNight = int.Parse(values[22]);
            mIsInit = true;
            // The raw text is cleared after parsing; mIsInit stops Init from being called again on
            // the empty string.
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// Binds Tab_SceneShaderParam to DataInstance without adding members.
    /// </summary>
    public class Tab_SceneShaderParamProvider : DataInstance<Tab_SceneShaderParam>
    {

    }
}
