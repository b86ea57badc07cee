/*
 * Holds one row of the UI model table: an integer key, an animation id, and seven float transform
 * values (X, Y and Z offsets, X, Y and Z rotations, and a scale) in columns 0 to 8 of a
 * tab-separated row. When DataProvider.IsDelayLoad is set, Load parses only the key and keeps the
 * row, and the first read of any other property calls Init to parse columns 1 to 8. Otherwise Load
 * parses all nine columns at once. Floats are parsed with the invariant culture, so results do not
 * depend on the device locale. Tab_UIModelProvider adds nothing to DataInstance<Tab_UIModel>.
 */
namespace Shark
{
    using System;
    using System.Globalization;

    /// <summary>
    /// UI模型
    /// </summary>
    public class Tab_UIModel : IDataUnit
    {
        /// <summary>
        /// Parsed in both branches of Load, so reading the key never triggers Init.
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
        /// 动画id
        /// </summary>
        public int AnimaId
        {
            get
            {
                // The first read of any transform or animation property in delay-load mode parses
                // the whole stored row; later reads are plain field reads.
                if (!mIsInit) Init();
                return m_AnimaId;
            }
            set
            {
                m_AnimaId = value;
            }
        }

        /// <summary>
        /// X偏移量
        /// </summary>
        public float XOffSet
        {
            // Offsets, rotations and scale are returned exactly as parsed, without clamping,
            // wrapping or unit conversion.
            get
            {
                if (!mIsInit) Init();
                return m_XOffSet;
            }
            set
            {
                m_XOffSet = value;
            }
        }

        /// <summary>
        /// Y偏移量
        /// </summary>
        public float YOffSet
        {
            get
            {
                if (!mIsInit) Init();
                return m_YOffSet;
            }
            set
            {
                m_YOffSet = value;
            }
        }

        /// <summary>
        /// Z偏移量
        /// </summary>
        public float ZOffset
        {
            get
            {
                if (!mIsInit) Init();
                return m_ZOffset;
            }
            set
            {
                m_ZOffset = value;
            }
        }

        /// <summary>
        /// X旋转
        /// </summary>
        public float XRotation
        {
            get
            {
                if (!mIsInit) Init();
                return m_XRotation;
            }
            set
            {
                m_XRotation = value;
            }
        }

        /// <summary>
        /// Y旋转
        /// </summary>
        public float YRotation
        {
            get
            {
                if (!mIsInit) Init();
                return m_YRotation;
            }
            set
            {
                m_YRotation = value;
            }
        }

        /// <summary>
        /// Z旋转
        /// </summary>
        public float ZRotation
        {
            get
            {
                if (!mIsInit) Init();
                return m_ZRotation;
            }
            set
            {
                m_ZRotation = value;
            }
        }

        /// <summary>
        /// 缩放
        /// </summary>
        public float Scale
        {
            // A cell of 0 gives a scale of zero; nothing here substitutes a default value.
            get
            {
                if (!mIsInit) Init();
                return m_Scale;
            }
            set
            {
                m_Scale = value;
            }
        }

        private int m_Id;
        
        private int m_AnimaId;
        
        private float m_XOffSet;
        
        private float m_YOffSet;
        
        private float m_ZOffset;
        
        private float m_XRotation;
        
        private float m_YRotation;
        
        private float m_ZRotation;
        
        private float m_Scale;
        
        /// <summary>
        /// Holds the raw row only between a delay-mode Load and Init.
        /// </summary>
        private string dataRow = string.Empty;
        
        /// <summary>
        /// Set once all nine columns are parsed, either by the eager branch of Load or by Init.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab, e.g. "305\t2\t0.5..." gives Id 305; a
                // row with no tab makes Substring throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] split = dataRow.Split('\t');
                m_Id = int.Parse(split[0]);
                m_AnimaId = int.Parse(split[1]);
                // InvariantCulture makes "." the decimal separator, so "0.25" parses to 0.25 on
                // every device; a blank cell throws FormatException.
                m_XOffSet = float.Parse(split[2], CultureInfo.InvariantCulture);
                m_YOffSet = float.Parse(split[3], CultureInfo.InvariantCulture);
                m_ZOffset = float.Parse(split[4], CultureInfo.InvariantCulture);
                m_XRotation = float.Parse(split[5], CultureInfo.InvariantCulture);
                m_YRotation = float.Parse(split[6], CultureInfo.InvariantCulture);
                m_ZRotation = float.Parse(split[7], CultureInfo.InvariantCulture);
                m_Scale = float.Parse(split[8], CultureInfo.InvariantCulture);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 8 with the same culture and order as the eager branch of Load, so
        /// both must change together.
        /// </summary>
        private  void Init()
        {
            string[] split = dataRow.Split('\t');
            m_AnimaId = int.Parse(split[1]);
            m_XOffSet = float.Parse(split[2], CultureInfo.InvariantCulture);
            m_YOffSet = float.Parse(split[3], CultureInfo.InvariantCulture);
            m_ZOffset = float.Parse(split[4], CultureInfo.InvariantCulture);
            m_XRotation = float.Parse(split[5], CultureInfo.InvariantCulture);
            m_YRotation = float.Parse(split[6], CultureInfo.InvariantCulture);
            m_ZRotation = float.Parse(split[7], CultureInfo.InvariantCulture);
            m_Scale = float.Parse(split[8], CultureInfo.InvariantCulture);
            mIsInit = true;
            // Dropping the stored row frees the string once every value is held in a field.
            dataRow = string.Empty;
        }
    }

    public class Tab_UIModelProvider : DataInstance<Tab_UIModel>
    {
    }
}
