/*
 * Holds a lip entry read from one tab-separated row of eleven columns: Id, two ints, six floats
 * for offset and limits, then a resource path and an icon name. Load either parses everything at
 * once or, when DataProvider.IsDelayLoad is true, stores the row and parses only the Id. In that
 * case, the first getter call runs Init to parse the rest. There are no scale columns, so the two
 * strings sit at indexes 9 and 10.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_KneadFaceOfLip : IDataUnit
    {
        private int m_Id;
        /// <summary>
        /// Has no lazy guard because m_Id is assigned in both Load branches.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set {m_Id = value;}
        }
		
		/// <summary>
		/// Non-empty only after a delayed Load and before Init runs.
		/// </summary>
		private string dataRow = string.Empty;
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
                // The first getter read in delayed mode parses all remaining columns, not just
                // this one.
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
        /// lip-x轴偏移量
        /// </summary>
        private float m_LipOffX;
        /// <summary>
        /// lip-x轴偏移量
        /// </summary>
        public float LipOffX
        {
            get { 
                if(!mIsInit) Init(); 
                return m_LipOffX;
            }
			set {m_LipOffX = value;}
        }

        /// <summary>
        /// lip-y轴偏移量
        /// </summary>
        private float m_LipOffY;
        /// <summary>
        /// lip-y轴偏移量
        /// </summary>
        public float LipOffY
        {
            get { 
                if(!mIsInit) Init(); 
                return m_LipOffY;
            }
			set {m_LipOffY = value;}
        }

        /// <summary>
        /// lip-x的限制值min
        /// </summary>
        private float m_LipXLimitMin;
        /// <summary>
        /// lip-x的限制值min
        /// </summary>
        public float LipXLimitMin
        {
            get { 
                if(!mIsInit) Init(); 
                return m_LipXLimitMin;
            }
			set {m_LipXLimitMin = value;}
        }

        /// <summary>
        /// lip-x的限制值max
        /// </summary>
        private float m_LipXLimitMax;
        /// <summary>
        /// lip-x的限制值max
        /// </summary>
        public float LipXLimitMax
        {
            get { 
                if(!mIsInit) Init(); 
                return m_LipXLimitMax;
            }
			set {m_LipXLimitMax = value;}
        }

        /// <summary>
        /// lip-y的限制值min
        /// </summary>
        private float m_LipYLimitMin;
        /// <summary>
        /// lip-y的限制值min
        /// </summary>
        public float LipYLimitMin
        {
            get { 
                if(!mIsInit) Init(); 
                return m_LipYLimitMin;
            }
			set {m_LipYLimitMin = value;}
        }

        /// <summary>
        /// lip-y的限制值max
        /// </summary>
        private float m_LipYLimitMax;
        /// <summary>
        /// lip-y的限制值max
        /// </summary>
        public float LipYLimitMax
        {
            get { 
                if(!mIsInit) Init(); 
                return m_LipYLimitMax;
            }
			set {m_LipYLimitMax = value;}
        }

        /// <summary>
        /// Lip资源路径
        /// </summary>
        private string m_LipResPath;
        /// <summary>
        /// Lip资源路径
        /// </summary>
        public string LipResPath
        {
            get { 
                if(!mIsInit) Init(); 
                return m_LipResPath;
            }
			set {m_LipResPath = value;}
        }

        /// <summary>
        /// icon名字
        /// </summary>
        private string m_LipIcon;
        /// <summary>
        /// icon名字
        /// </summary>
        public string LipIcon
        {
            get { 
                if(!mIsInit) Init(); 
                return m_LipIcon;
            }
			set {m_LipIcon = value;}
        }
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Takes the prefix before the first tab as the Id, e.g. "40" from "40", tab, "2".
				// A row without a tab makes Substring throw.
				m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				// Reads indexes 0-10; a row with fewer than eleven columns throws
				// IndexOutOfRangeException partway through, after the earlier fields are already
				// set.
				string[] fields = dataRow.Split('\t');
				m_Id = int.Parse(fields[0]);
				m_MenPai = int.Parse(fields[1]);
				m_Sex = int.Parse(fields[2]);
				// The six float columns (3-8) use the invariant culture, so a value such as
				// "-0.25" parses identically on every locale.
				m_LipOffX = float.Parse(fields[3], CultureInfo.InvariantCulture);
				m_LipOffY = float.Parse(fields[4], CultureInfo.InvariantCulture);
				m_LipXLimitMin = float.Parse(fields[5], CultureInfo.InvariantCulture);
				m_LipXLimitMax = float.Parse(fields[6], CultureInfo.InvariantCulture);
				m_LipYLimitMin = float.Parse(fields[7], CultureInfo.InvariantCulture);
				m_LipYLimitMax = float.Parse(fields[8], CultureInfo.InvariantCulture);
				m_LipResPath = fields[9];
				m_LipIcon = fields[10];
				// Marks parsing complete so the getters never reach Init in eager mode.
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			// Reads the eagerly parsed Id, so it never triggers Init.
			return Id;
		}
		
		private void Init()
		{
			// Repeats the eager mapping from column 1; the Id is already set by Load.
			string[] fields = dataRow.Split('\t');
			m_MenPai = int.Parse(fields[1]);
			m_Sex = int.Parse(fields[2]);
			m_LipOffX = float.Parse(fields[3], CultureInfo.InvariantCulture);
			m_LipOffY = float.Parse(fields[4], CultureInfo.InvariantCulture);
			m_LipXLimitMin = float.Parse(fields[5], CultureInfo.InvariantCulture);
			m_LipXLimitMax = float.Parse(fields[6], CultureInfo.InvariantCulture);
			m_LipYLimitMin = float.Parse(fields[7], CultureInfo.InvariantCulture);
			m_LipYLimitMax = float.Parse(fields[8], CultureInfo.InvariantCulture);
			m_LipResPath = fields[9];
			m_LipIcon = fields[10];
			mIsInit = true;
			// Frees the stored row; the flag set just above prevents a second parse.
			dataRow = string.Empty;
		}
    }

    /// <summary>
    /// Inherits everything from DataInstance&lt;Tab_KneadFaceOfLip&gt; and declares nothing itself.
    /// </summary>
    public class Tab_KneadFaceOfLipProvider : DataInstance<Tab_KneadFaceOfLip>
    {
    }
}
