/*
 * Holds one shadow config row: an int key, a float Size, int render texture size and anti-aliasing
 * values, a ShadowColor string and a float Alpha. Load parses them all at once or, with
 * DataProvider.IsDelayLoad set, parses only the key and defers the rest to Init on the first lazy
 * read. Both paths parse floats with the invariant culture.
 */
using System;
using System.Globalization;
using Shark;
using ShareCacheData;

namespace Shark
{
	//Id	Size	RenderTextureSize	AntiAliasing	ShadowColor	Alpha
	


	/// <summary>
	/// 实时阴影配置
	/// </summary>
	public class Tab_RealTimeShadowConfig : IDataUnit
	{

        #region 数据项

        private int m_Id;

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
        /// Parsed with CultureInfo.InvariantCulture, so a cell such as "0.5" reads as 0.5 even on
        /// devices whose locale uses a comma as the decimal separator.
        /// </summary>
        private float m_Size;

        public float Size
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_Size;
            }
            set
            {
                m_Size = value;
            }
        }

        private int m_RenderTextureSize;

        public int RenderTextureSize
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_RenderTextureSize;
            }
            set
            {
                m_RenderTextureSize = value;
            }
        }

        private int m_AntiAliasing;

        public int AntiAliasing
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_AntiAliasing;
            }
            set
            {
                m_AntiAliasing = value;
            }
        }

        /// <summary>
        /// Kept as the raw cell text; no colour conversion happens here.
        /// </summary>
        private string m_ShadowColor;

        public string ShadowColor
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_ShadowColor;
            }
            set
            {
                m_ShadowColor = value;
            }
        }

        /// <summary>
        /// Uses the same invariant-culture parse as Size, from column 5, the last cell a row must
        /// have.
        /// </summary>
        private float m_Alpha;

        public float Alpha
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_Alpha;
            }
            set
            {
                m_Alpha = value;
            }
        }



        #endregion
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')) );
                return;
            }


                string[] a = dataRow.Split('\t');
                              m_Id = int.Parse(a[0]);

                      // Without the culture argument, decimal cells would depend on the device
                      // locale and could throw FormatException or be misread.
                      m_Size = float.Parse(a[1], CultureInfo.InvariantCulture);

                      m_RenderTextureSize = int.Parse(a[2]);

                      m_AntiAliasing = int.Parse(a[3]);

                      m_ShadowColor = a[4];

                      m_Alpha = float.Parse(a[5], CultureInfo.InvariantCulture);
                mIsInit = true;
        }

        #region Index索引

        /// <summary>
        /// 只有全局表(比如SysConfig.tab)才有ID,一般业务表是没有ID的 
        /// </summary>
        /// <returns></returns>
        public int GetId()
        {
            return Id;
        }
        
        #endregion

        /// <summary>
        /// Parses columns 1 to 5 with the same culture rules as the eager branch, so a row gives
        /// the same values in both modes.
        /// </summary>
        void Init()
        {

            string[] a = dataRow.Split('\t');
                


                      m_Size = float.Parse(a[1], CultureInfo.InvariantCulture);

                      m_RenderTextureSize = int.Parse(a[2]);

                      m_AntiAliasing = int.Parse(a[3]);

                      m_ShadowColor = a[4];

                      m_Alpha = float.Parse(a[5], CultureInfo.InvariantCulture);
                mIsInit = true;
            // Releases the stored line; mIsInit, set above, keeps Init from running on the emptied
            // string.
            dataRow = string.Empty;
        }
    };

    public class Tab_RealTimeShadowConfigProvider : DataInstance<Tab_RealTimeShadowConfig>
    {
    };
}
