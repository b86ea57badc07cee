/*
 * Holds one tattoo row of thirteen tab-separated columns. The resource path comes at index 3,
 * before the eight floats; the offsets, limits and then the scales follow, and the icon name is
 * last at index 12. Load parses all columns at once, unless DataProvider.IsDelayLoad is true. In
 * that case, it stores the row and parses only the Id, and the first getter call runs Init to
 * parse the rest and release the string. Both paths must keep this exact column order.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_KneadFaceOfTatto : IDataUnit
    {
        private int m_Id;
        /// <summary>
        /// Readable without parsing, because both Load branches set m_Id.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set {m_Id = value;}
        }
		
		/// <summary>
		/// Non-empty only while a delayed row awaits Init.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Getters call Init while this is false; only the eager branch of Load and Init set it to
		/// true.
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
                // In delayed mode, whichever getter is read first parses the entire row.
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
        /// 资源路径
        /// </summary>
        private string m_TattoResPath;
        /// <summary>
        /// 资源路径
        /// </summary>
        public string TattoResPath
        {
            get { 
                if(!mIsInit) Init(); 
                return m_TattoResPath;
            }
			set {m_TattoResPath = value;}
        }

        /// <summary>
        /// 刺青偏移值x
        /// </summary>
        private float m_TattoOffX;
        /// <summary>
        /// 刺青偏移值x
        /// </summary>
        public float TattoOffX
        {
            get { 
                if(!mIsInit) Init(); 
                return m_TattoOffX;
            }
			set {m_TattoOffX = value;}
        }

        /// <summary>
        /// 刺青偏移值y
        /// </summary>
        private float m_TattoOffY;
        /// <summary>
        /// 刺青偏移值y
        /// </summary>
        public float TattoOffY
        {
            get { 
                if(!mIsInit) Init(); 
                return m_TattoOffY;
            }
			set {m_TattoOffY = value;}
        }

        /// <summary>
        /// 刺青偏移值限制值minx
        /// </summary>
        private float m_TattoXLimitMin;
        /// <summary>
        /// 刺青偏移值限制值minx
        /// </summary>
        public float TattoXLimitMin
        {
            get { 
                if(!mIsInit) Init(); 
                return m_TattoXLimitMin;
            }
			set {m_TattoXLimitMin = value;}
        }

        /// <summary>
        /// 刺青偏移值限制值maxx
        /// </summary>
        private float m_TattoXLimitMax;
        /// <summary>
        /// 刺青偏移值限制值maxx
        /// </summary>
        public float TattoXLimitMax
        {
            get { 
                if(!mIsInit) Init(); 
                return m_TattoXLimitMax;
            }
			set {m_TattoXLimitMax = value;}
        }

        /// <summary>
        /// 刺青偏移值限制值miny
        /// </summary>
        private float m_TattoYLimitMin;
        /// <summary>
        /// 刺青偏移值限制值miny
        /// </summary>
        public float TattoYLimitMin
        {
            get { 
                if(!mIsInit) Init(); 
                return m_TattoYLimitMin;
            }
			set {m_TattoYLimitMin = value;}
        }

        /// <summary>
        /// 刺青偏移值限制值maxy
        /// </summary>
        private float m_TattoYLimitMax;
        /// <summary>
        /// 刺青偏移值限制值maxy
        /// </summary>
        public float TattoYLimitMax
        {
            get { 
                if(!mIsInit) Init(); 
                return m_TattoYLimitMax;
            }
			set {m_TattoYLimitMax = value;}
        }

        /// <summary>
        /// 刺青缩放值x
        /// </summary>
        private float m_TattoScaleX;
        /// <summary>
        /// 刺青缩放值x
        /// </summary>
        public float TattoScaleX
        {
            get { 
                if(!mIsInit) Init(); 
                return m_TattoScaleX;
            }
			set {m_TattoScaleX = value;}
        }

        /// <summary>
        /// 刺青缩放值y
        /// </summary>
        private float m_TattoScaleY;
        /// <summary>
        /// 刺青缩放值y
        /// </summary>
        public float TattoScaleY
        {
            get { 
                if(!mIsInit) Init(); 
                return m_TattoScaleY;
            }
			set {m_TattoScaleY = value;}
        }

        /// <summary>
        /// 刺青图标
        /// </summary>
        private string m_TattoIcon;
        /// <summary>
        /// 刺青图标
        /// </summary>
        public string TattoIcon
        {
            get { 
                if(!mIsInit) Init(); 
                return m_TattoIcon;
            }
			set {m_TattoIcon = value;}
        }
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// For a row beginning "301", tab, "2", IndexOf returns 3, and Substring(0, 3)
				// yields "301". Without any tab, Substring throws.
				m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				// Reads indexes 0-12; a shorter row throws after the earlier fields are set, and
				// extra columns are ignored.
				string[] fields = dataRow.Split('\t');
				m_Id = int.Parse(fields[0]);
				m_MenPai = int.Parse(fields[1]);
				m_Sex = int.Parse(fields[2]);
				// A string column placed before the floats, so the float indexes here start at 4,
				// not 3.
				m_TattoResPath = fields[3];
				m_TattoOffX = float.Parse(fields[4], CultureInfo.InvariantCulture);
				m_TattoOffY = float.Parse(fields[5], CultureInfo.InvariantCulture);
				m_TattoXLimitMin = float.Parse(fields[6], CultureInfo.InvariantCulture);
				m_TattoXLimitMax = float.Parse(fields[7], CultureInfo.InvariantCulture);
				m_TattoYLimitMin = float.Parse(fields[8], CultureInfo.InvariantCulture);
				m_TattoYLimitMax = float.Parse(fields[9], CultureInfo.InvariantCulture);
				// The scale columns follow the four limit columns, at 10 and 11; like every float
				// here, they are parsed with the invariant culture.
				m_TattoScaleX = float.Parse(fields[10], CultureInfo.InvariantCulture);
				m_TattoScaleY = float.Parse(fields[11], CultureInfo.InvariantCulture);
				m_TattoIcon = fields[12];
				// Marks the row as parsed so Init is skipped for eager rows.
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			// Returns the eagerly parsed Id without triggering Init.
			return Id;
		}
		
		private void Init()
		{
			// Repeats the eager mapping from column 1; Load has already set the Id.
			string[] fields = dataRow.Split('\t');
			m_MenPai = int.Parse(fields[1]);
			m_Sex = int.Parse(fields[2]);
			m_TattoResPath = fields[3];
			m_TattoOffX = float.Parse(fields[4], CultureInfo.InvariantCulture);
			m_TattoOffY = float.Parse(fields[5], CultureInfo.InvariantCulture);
			m_TattoXLimitMin = float.Parse(fields[6], CultureInfo.InvariantCulture);
			m_TattoXLimitMax = float.Parse(fields[7], CultureInfo.InvariantCulture);
			m_TattoYLimitMin = float.Parse(fields[8], CultureInfo.InvariantCulture);
			m_TattoYLimitMax = float.Parse(fields[9], CultureInfo.InvariantCulture);
			m_TattoScaleX = float.Parse(fields[10], CultureInfo.InvariantCulture);
			m_TattoScaleY = float.Parse(fields[11], CultureInfo.InvariantCulture);
			m_TattoIcon = fields[12];
			mIsInit = true;
			// Releases the raw row; the flag set above keeps Init from running again.
			dataRow = string.Empty;
		}
    }

    /// <summary>
    /// An empty subclass of DataInstance&lt;Tab_KneadFaceOfTatto&gt;.
    /// </summary>
    public class Tab_KneadFaceOfTattoProvider : DataInstance<Tab_KneadFaceOfTatto>
    {
    }
}
