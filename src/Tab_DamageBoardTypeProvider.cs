/*
 * Parses one tab-separated row describing a damage board type keyed by DamageBoardTypeID. The row
 * holds an origin, fade start and duration times, text and outline colour strings, a text size, a
 * maximum count, an animation name, gradient top and bottom strings and a show flag. Load fills
 * these at once or, with DataProvider.IsDelayLoad true, keeps the row and parses only the key. The
 * rest is then left to Init on the first getter call. Colour and gradient cells are kept as raw
 * strings.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// 作用于颜色储存的地方
    /// </summary>
    public class Tab_DamageBoardType:IDataUnit
    {
		private int m_DamageBoardTypeID;
		/// <summary>
		/// Load sets the key on both of its paths, so this getter skips Init; GetId returns this
		/// value.
		/// </summary>
		public int DamageBoardTypeID
		{
			get { return m_DamageBoardTypeID; }
		    set {m_DamageBoardTypeID = value;}
		}
	
		private float m_OriginX;
		public float OriginX
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_OriginX;
			}
		    set {m_OriginX = value;}
		}
	
		private float m_OriginY;
		public float OriginY
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_OriginY;
			}
		    set {m_OriginY = value;}
		}
	
		private float m_FadeStartTime;
		public float FadeStartTime
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_FadeStartTime;
			}
		    set {m_FadeStartTime = value;}
		}
	
		private float m_FadeDurationTime;
		public float FadeDurationTime
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_FadeDurationTime;
			}
		    set {m_FadeDurationTime = value;}
		}
	
		private string m_TextColor;
		public string TextColor
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_TextColor;
			}
		    set {m_TextColor = value;}
		}
	
		private string m_OutlineColor;
		public string OutlineColor
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_OutlineColor;
			}
		    set {m_OutlineColor = value;}
		}
	
		private float m_TextSize;
		public float TextSize
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_TextSize;
			}
		    set {m_TextSize = value;}
		}
	
		private int m_MaxNum;
		public int MaxNum
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_MaxNum;
			}
		    set {m_MaxNum = value;}
		}
	
		private string m_AnimaName;
		public string AnimaName
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_AnimaName;
			}
		    set {m_AnimaName = value;}
		}
	
		private string m_GradientTop;
		public string GradientTop
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_GradientTop;
			}
		    set {m_GradientTop = value;}
		}
	
		private string m_GradientBottom;
		public string GradientBottom
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_GradientBottom;
			}
		    set {m_GradientBottom = value;}
		}
	
		private bool m_NeedShow;
		public bool NeedShow
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_NeedShow;
			}
		    set {m_NeedShow = value;}
		}
    
        /// <summary>
        /// 备份原始数据
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Every getter except DamageBoardTypeID checks this flag; Load's eager path and Init both
        /// set it.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                // Keeps the row for Init and parses only the key: "2\t0\t1.5\t..." stores 2, while
                // a row without a tab makes Substring throw.
                this.dataRow = dataRow;
                //仅加载ID
                this.m_DamageBoardTypeID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
             // Needs at least thirteen columns; a shorter row throws IndexOutOfRangeException.
             string[] datas = dataRow.Split('\t');
			m_DamageBoardTypeID = int.Parse(datas[0]);
			// InvariantCulture keeps "1.5" meaning 1.5 even in a locale that uses a comma as the
			// decimal separator.
			m_OriginX = float.Parse(datas[1], CultureInfo.InvariantCulture);
			m_OriginY = float.Parse(datas[2], CultureInfo.InvariantCulture);
			m_FadeStartTime = float.Parse(datas[3], CultureInfo.InvariantCulture);
			m_FadeDurationTime = float.Parse(datas[4], CultureInfo.InvariantCulture);
			m_TextColor = datas[5];
			m_OutlineColor = datas[6];
			m_TextSize = float.Parse(datas[7], CultureInfo.InvariantCulture);
			// MaxNum is the only int column after the key, so a decimal value here throws
			// FormatException.
			m_MaxNum = int.Parse(datas[8]);
			m_AnimaName = datas[9];
			m_GradientTop = datas[10];
			m_GradientBottom = datas[11];
			// The cell is upper-cased before the comparison, so "true" and "True" become true;
			// every other value, including "1", becomes false.
			m_NeedShow = datas[12].ToUpper().Equals("TRUE") ? true : false;
			mIsInit = true;
        }

    
        //按需加载字段
        #region DelayLoad
        private void Init()
        {
            // Starts at column 1, because Load already parsed the key.
            string[] datas = dataRow.Split('\t');
			m_OriginX = float.Parse(datas[1], CultureInfo.InvariantCulture);
			m_OriginY = float.Parse(datas[2], CultureInfo.InvariantCulture);
			m_FadeStartTime = float.Parse(datas[3], CultureInfo.InvariantCulture);
			m_FadeDurationTime = float.Parse(datas[4], CultureInfo.InvariantCulture);
			m_TextColor = datas[5];
			m_OutlineColor = datas[6];
			m_TextSize = float.Parse(datas[7], CultureInfo.InvariantCulture);
			m_MaxNum = int.Parse(datas[8]);
			m_AnimaName = datas[9];
			m_GradientTop = datas[10];
			m_GradientBottom = datas[11];
			m_NeedShow = datas[12].ToUpper().Equals("TRUE") ? true : false;
			mIsInit = true;
            // Drops the row after parsing; the flag stops any further splitting.
            dataRow = string.Empty;
        }
        #endregion

		public int GetId()
        {
		  return DamageBoardTypeID;
        }

	}
    public class Tab_DamageBoardTypeProvider:DataInstance<Tab_DamageBoardType>
	{
	}
	 
}
