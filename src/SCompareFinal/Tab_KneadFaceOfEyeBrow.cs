/*
 * Holds one tab-separated eyebrow row: two ints, then eight floats for offset, scale and limits,
 * then a resource path and an icon name. With DataProvider.IsDelayLoad set, Load keeps the raw
 * string and parses only the leading Id. The first read of any other property then calls Init,
 * which parses the rest and frees the string. Without the flag, Load fills every field and sets
 * mIsInit at once. The column order written in Load and in Init must stay identical.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_KneadFaceOfEyeBrow : IDataUnit
    {
        private int m_Id;
        /// <summary>
        /// Read without the mIsInit check, since both Load branches assign m_Id directly.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set {m_Id = value;}
        }
		
		/// <summary>
		/// Kept only in delayed mode, and only until Init consumes it.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Guards the getters. The eager branch of Load and Init set it; the setters never do.
		/// </summary>
		private bool mIsInit = false;
        /// <summary>
        /// 门派ID
        /// </summary>
        private int m_MenPai;
        /// <summary>
        /// 门派ID
        /// </summary>
        public int MenPai
        {
            get { 
                // In delayed mode, the first property read triggers the full parse, even if the
                // caller wants only this one value.
                if(!mIsInit) Init(); 
                return m_MenPai;
            }
			set {m_MenPai = value;}
        }

        /// <summary>
        /// 性别 0-女，1-男
        /// </summary>
        private int m_Sex;
        /// <summary>
        /// 性别 0-女，1-男
        /// </summary>
        public int Sex
        {
            get { 
                if(!mIsInit) Init(); 
                return m_Sex;
            }
			set {m_Sex = value;}
        }

        /// <summary>
        /// 眼尾x轴偏移量
        /// </summary>
        private float m_EyeBrowOffX;
        /// <summary>
        /// 眼尾x轴偏移量
        /// </summary>
        public float EyeBrowOffX
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeBrowOffX;
            }
			set {m_EyeBrowOffX = value;}
        }

        /// <summary>
        /// 眼睛y轴偏移量
        /// </summary>
        private float m_EyeBrowOffY;
        /// <summary>
        /// 眼睛y轴偏移量
        /// </summary>
        public float EyeBrowOffY
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeBrowOffY;
            }
			set {m_EyeBrowOffY = value;}
        }

        /// <summary>
        /// 眉毛宽度比例
        /// </summary>
        private float m_EyeBrowScaleX;
        /// <summary>
        /// 眉毛宽度比例
        /// </summary>
        public float EyeBrowScaleX
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeBrowScaleX;
            }
			set {m_EyeBrowScaleX = value;}
        }

        /// <summary>
        /// 眉毛长度比例
        /// </summary>
        private float m_EyeBrowScaleY;
        /// <summary>
        /// 眉毛长度比例
        /// </summary>
        public float EyeBrowScaleY
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeBrowScaleY;
            }
			set {m_EyeBrowScaleY = value;}
        }

        /// <summary>
        /// 眉毛眉头限制值min
        /// </summary>
        private float m_EyeBrowXLimitMin;
        /// <summary>
        /// 眉毛眉头限制值min
        /// </summary>
        public float EyeBrowXLimitMin
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeBrowXLimitMin;
            }
			set {m_EyeBrowXLimitMin = value;}
        }

        /// <summary>
        /// 眉毛眉头限制值max
        /// </summary>
        private float m_EyeBrowXLimitMax;
        /// <summary>
        /// 眉毛眉头限制值max
        /// </summary>
        public float EyeBrowXLimitMax
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeBrowXLimitMax;
            }
			set {m_EyeBrowXLimitMax = value;}
        }

        /// <summary>
        /// 眉毛眉头缩放值min
        /// </summary>
        private float m_EyeBrowYLimitMin;
        /// <summary>
        /// 眉毛眉头缩放值min
        /// </summary>
        public float EyeBrowYLimitMin
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeBrowYLimitMin;
            }
			set {m_EyeBrowYLimitMin = value;}
        }

        /// <summary>
        /// 眉毛眉头缩放值max
        /// </summary>
        private float m_EyeBrowYLimitMax;
        /// <summary>
        /// 眉毛眉头缩放值max
        /// </summary>
        public float EyeBrowYLimitMax
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeBrowYLimitMax;
            }
			set {m_EyeBrowYLimitMax = value;}
        }

        /// <summary>
        /// 眼睛资源路径
        /// </summary>
        private string m_EyeBrowResPath;
        /// <summary>
        /// 眼睛资源路径
        /// </summary>
        public string EyeBrowResPath
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeBrowResPath;
            }
			set {m_EyeBrowResPath = value;}
        }

        /// <summary>
        /// icon名字
        /// </summary>
        private string m_EyeBrowIcon;
        /// <summary>
        /// icon名字
        /// </summary>
        public string EyeBrowIcon
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeBrowIcon;
            }
			set {m_EyeBrowIcon = value;}
        }
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses the characters before the first tab, e.g. "12" from a row starting "12",
				// tab, "3". If the row has no tab, IndexOf returns -1 and Substring throws
				// ArgumentOutOfRangeException.
				m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				// Needs at least 13 columns (indexes 0-12); fewer make the index access throw, and
				// more are ignored.
				string[] fields = dataRow.Split('\t');
				m_Id = int.Parse(fields[0]);
				m_MenPai = int.Parse(fields[1]);
				m_Sex = int.Parse(fields[2]);
				// Columns 3-10 are floats parsed with CultureInfo.InvariantCulture, so a dot is
				// the decimal separator whatever the locale.
				m_EyeBrowOffX = float.Parse(fields[3], CultureInfo.InvariantCulture);
				m_EyeBrowOffY = float.Parse(fields[4], CultureInfo.InvariantCulture);
				m_EyeBrowScaleX = float.Parse(fields[5], CultureInfo.InvariantCulture);
				m_EyeBrowScaleY = float.Parse(fields[6], CultureInfo.InvariantCulture);
				m_EyeBrowXLimitMin = float.Parse(fields[7], CultureInfo.InvariantCulture);
				m_EyeBrowXLimitMax = float.Parse(fields[8], CultureInfo.InvariantCulture);
				m_EyeBrowYLimitMin = float.Parse(fields[9], CultureInfo.InvariantCulture);
				m_EyeBrowYLimitMax = float.Parse(fields[10], CultureInfo.InvariantCulture);
				m_EyeBrowResPath = fields[11];
				m_EyeBrowIcon = fields[12];
				// Setting the flag here means Init never runs for eagerly loaded rows.
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			// Returns the eagerly parsed Id, so looking a row up by key never calls Init.
			return Id;
		}
		
		private void Init()
		{
			// Mirrors the eager branch from column 1 onward. A column added to Load must also be
			// added here, or delayed and eager modes will give different values.
			string[] fields = dataRow.Split('\t');
			m_MenPai = int.Parse(fields[1]);
			m_Sex = int.Parse(fields[2]);
			m_EyeBrowOffX = float.Parse(fields[3], CultureInfo.InvariantCulture);
			m_EyeBrowOffY = float.Parse(fields[4], CultureInfo.InvariantCulture);
			m_EyeBrowScaleX = float.Parse(fields[5], CultureInfo.InvariantCulture);
			m_EyeBrowScaleY = float.Parse(fields[6], CultureInfo.InvariantCulture);
			m_EyeBrowXLimitMin = float.Parse(fields[7], CultureInfo.InvariantCulture);
			m_EyeBrowXLimitMax = float.Parse(fields[8], CultureInfo.InvariantCulture);
			m_EyeBrowYLimitMin = float.Parse(fields[9], CultureInfo.InvariantCulture);
			m_EyeBrowYLimitMax = float.Parse(fields[10], CultureInfo.InvariantCulture);
			m_EyeBrowResPath = fields[11];
			m_EyeBrowIcon = fields[12];
			mIsInit = true;
			// Releases the raw row after parsing; later reads return the fields because mIsInit is
			// now true.
			dataRow = string.Empty;
		}
    }

    /// <summary>
    /// Adds no members of its own to DataInstance&lt;Tab_KneadFaceOfEyeBrow&gt;.
    /// </summary>
    public class Tab_KneadFaceOfEyeBrowProvider : DataInstance<Tab_KneadFaceOfEyeBrow>
    {
    }
}
