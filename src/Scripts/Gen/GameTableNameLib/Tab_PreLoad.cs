/*
 * Holds one preload row with an int key, a path string, an int MenPaiId and an IsNewborn flag.
 * Load parses all four columns. With DataProvider.IsDelayLoad set, it instead stores the row and
 * parses only the key, leaving Init to fill the rest when a lazy getter first runs.
 */
using System;
using Shark;
using ShareCacheData;

namespace Shark
{
	//ID	Path	MenPai	IsNewborn
	


	/// <summary>
	/// 预加载白名单
	/// </summary>
	public class Tab_Preload : IDataUnit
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

        private string m_Path;

        public string Path
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_Path;
            }
            set
            {
                m_Path = value;
            }
        }

        private int m_MenPaiId;

        public int MenPaiId
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_MenPaiId;
            }
            set
            {
                m_MenPaiId = value;
            }
        }

        /// <summary>
        /// Set from column 3 by a case-insensitive match. "TRUE", "true" or "True" give true; any
        /// other text, such as "1" or an empty cell, gives false without throwing.
        /// </summary>
        private bool m_IsNewborn;

        public bool IsNewborn
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_IsNewborn;
            }
            set
            {
                m_IsNewborn = value;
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

                      // Kept as the raw cell text with no trimming or checks, so an empty cell
                      // gives an empty string.
                      m_Path = a[1];

                      m_MenPaiId = int.Parse(a[2]);

                      m_IsNewborn = a[3].ToUpper().Equals("TRUE") ? true : false;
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
        /// Skips column 0, since Load already parsed the key.
        /// </summary>
        void Init()
        {

            string[] a = dataRow.Split('\t');
                



                      m_Path = a[1];

                      m_MenPaiId = int.Parse(a[2]);

                      m_IsNewborn = a[3].ToUpper().Equals("TRUE") ? true : false;
                mIsInit = true;
            // After this the object no longer holds its source line.
            dataRow = string.Empty;
        }
    };

    public class Tab_PreloadProvider : DataInstance<Tab_Preload>
    {
    };
}
