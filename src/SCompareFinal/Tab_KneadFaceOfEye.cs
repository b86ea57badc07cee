/*
 * Holds one tab-separated row of eye offset, scale, limit and resource data, and parses it in one
 * of two ways. Load checks DataProvider.IsDelayLoad. When it is true, Load parses only the Id and
 * keeps the raw row; otherwise it parses every column at once. In delayed mode, the first getter
 * on any other property calls Init, which parses the kept row, sets mIsInit and drops the string,
 * so later getters just return fields. Load must therefore run before any getter, and both parse
 * paths must keep the same column order.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_KneadFaceOfEye : IDataUnit
    {
        private int m_Id;
        /// <summary>
        /// Has no Init guard because both branches of Load fill m_Id, so reading Id or calling
        /// GetId never forces a full parse.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set {m_Id = value;}
        }
		
		/// <summary>
		/// Holds the raw row only between a delayed Load and the first Init.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Becomes true once every column is parsed. Setters write fields directly and leave this
		/// flag alone. In delayed mode, a value set before the first get is therefore replaced when
		/// Init parses the stored row.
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
                // Every getter below repeats this guard, and whichever is read first pays for
                // parsing the whole row.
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
        /// 眼睛x轴偏移量
        /// </summary>
        private float m_EyeOffX;
        /// <summary>
        /// 眼睛x轴偏移量
        /// </summary>
        public float EyeOffX
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeOffX;
            }
			set {m_EyeOffX = value;}
        }

        /// <summary>
        /// 眼睛y轴偏移量
        /// </summary>
        private float m_EyeOffY;
        /// <summary>
        /// 眼睛y轴偏移量
        /// </summary>
        public float EyeOffY
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeOffY;
            }
			set {m_EyeOffY = value;}
        }

        /// <summary>
        /// 眼睛缩放比例x
        /// </summary>
        private float m_EyeScaleX;
        /// <summary>
        /// 眼睛缩放比例x
        /// </summary>
        public float EyeScaleX
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeScaleX;
            }
			set {m_EyeScaleX = value;}
        }

        /// <summary>
        /// 眼睛缩放比例y
        /// </summary>
        private float m_EyeScaleY;
        /// <summary>
        /// 眼睛缩放比例y
        /// </summary>
        public float EyeScaleY
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeScaleY;
            }
			set {m_EyeScaleY = value;}
        }

        /// <summary>
        /// 眼睛X的限制值min
        /// </summary>
        private float m_EyeXLimitMin;
        /// <summary>
        /// 眼睛X的限制值min
        /// </summary>
        public float EyeXLimitMin
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeXLimitMin;
            }
			set {m_EyeXLimitMin = value;}
        }

        /// <summary>
        /// 眼睛X的限制值max
        /// </summary>
        private float m_EyeXLimitMax;
        /// <summary>
        /// 眼睛X的限制值max
        /// </summary>
        public float EyeXLimitMax
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeXLimitMax;
            }
			set {m_EyeXLimitMax = value;}
        }

        /// <summary>
        /// 眼睛Y的限制值min
        /// </summary>
        private float m_EyeYLimitMin;
        /// <summary>
        /// 眼睛Y的限制值min
        /// </summary>
        public float EyeYLimitMin
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeYLimitMin;
            }
			set {m_EyeYLimitMin = value;}
        }

        /// <summary>
        /// 眼睛Y的限制值max
        /// </summary>
        private float m_EyeYLimitMax;
        /// <summary>
        /// 眼睛Y的限制值max
        /// </summary>
        public float EyeYLimitMax
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeYLimitMax;
            }
			set {m_EyeYLimitMax = value;}
        }

        /// <summary>
        /// 眼睛资源路径
        /// </summary>
        private string m_EyeResPath;
        /// <summary>
        /// 眼睛资源路径
        /// </summary>
        public string EyeResPath
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeResPath;
            }
			set {m_EyeResPath = value;}
        }

        /// <summary>
        /// icon名字
        /// </summary>
        private string m_EyeIcon;
        /// <summary>
        /// icon名字
        /// </summary>
        public string EyeIcon
        {
            get { 
                if(!mIsInit) Init(); 
                return m_EyeIcon;
            }
			set {m_EyeIcon = value;}
        }
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The Id is the text before the first tab. For a row starting "7", tab, "1",
				// IndexOf gives 1 and Substring(0, 1) gives "7". A row with no tab makes IndexOf
				// return -1, and Substring then throws.
				m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				// Thirteen columns are read: 0 is the Id, 1-2 are MenPai and Sex, 3-10 are the
				// eight floats, and 11-12 are the two strings. A shorter row throws
				// IndexOutOfRangeException, and extra columns are ignored.
				string[] fields = dataRow.Split('\t');
				m_Id = int.Parse(fields[0]);
				m_MenPai = int.Parse(fields[1]);
				m_Sex = int.Parse(fields[2]);
				// Floats parse with the invariant culture, so "0.5" reads as 0.5 whatever the
				// device locale; the int columns use the current culture.
				m_EyeOffX = float.Parse(fields[3], CultureInfo.InvariantCulture);
				m_EyeOffY = float.Parse(fields[4], CultureInfo.InvariantCulture);
				m_EyeScaleX = float.Parse(fields[5], CultureInfo.InvariantCulture);
				m_EyeScaleY = float.Parse(fields[6], CultureInfo.InvariantCulture);
				m_EyeXLimitMin = float.Parse(fields[7], CultureInfo.InvariantCulture);
				m_EyeXLimitMax = float.Parse(fields[8], CultureInfo.InvariantCulture);
				m_EyeYLimitMin = float.Parse(fields[9], CultureInfo.InvariantCulture);
				m_EyeYLimitMax = float.Parse(fields[10], CultureInfo.InvariantCulture);
				m_EyeResPath = fields[11];
				m_EyeIcon = fields[12];
				// Marks the row as parsed so no getter calls Init, which would have no stored row
				// to work from in this mode.
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			// Uses the same mapping as the eager branch of Load from column 1 on. Column 0 is
			// skipped because Load already set m_Id.
			string[] fields = dataRow.Split('\t');
			m_MenPai = int.Parse(fields[1]);
			m_Sex = int.Parse(fields[2]);
			m_EyeOffX = float.Parse(fields[3], CultureInfo.InvariantCulture);
			m_EyeOffY = float.Parse(fields[4], CultureInfo.InvariantCulture);
			m_EyeScaleX = float.Parse(fields[5], CultureInfo.InvariantCulture);
			m_EyeScaleY = float.Parse(fields[6], CultureInfo.InvariantCulture);
			m_EyeXLimitMin = float.Parse(fields[7], CultureInfo.InvariantCulture);
			m_EyeXLimitMax = float.Parse(fields[8], CultureInfo.InvariantCulture);
			m_EyeYLimitMin = float.Parse(fields[9], CultureInfo.InvariantCulture);
			m_EyeYLimitMax = float.Parse(fields[10], CultureInfo.InvariantCulture);
			m_EyeResPath = fields[11];
			m_EyeIcon = fields[12];
			mIsInit = true;
			// Releases the raw row once it is parsed; mIsInit keeps Init from running again on the
			// emptied string.
			dataRow = string.Empty;
		}
    }

    /// <summary>
    /// An empty subclass; all its members come from DataInstance&lt;Tab_KneadFaceOfEye&gt;.
    /// </summary>
    public class Tab_KneadFaceOfEyeProvider : DataInstance<Tab_KneadFaceOfEye>
    {
    }
}
