/*
 * Holds one row of three columns: an int key, an int Type and an Intro string. Load fills
 * everything at once. Under DataProvider.IsDelayLoad it keeps the line and parses just the key, so
 * the first Type or Intro read runs Init on the stored line.
 */
using System;
using Shark;
using ShareCacheData;

namespace Shark
{
	//ID	Type	Intro
	


	/// <summary>
	/// 属性介绍数据
	/// </summary>
	public class Tab_PropertyIntro : IDataUnit
	{

        #region 数据项

        private int m_ID;

        public int ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        private int m_Type;

        public int Type
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }

        /// <summary>
        /// Taken verbatim from column 2. Because Split cuts on every tab, an Intro cell cannot
        /// itself contain a tab.
        /// </summary>
        private string m_Intro;

        public string Intro
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_Intro;
            }
            set
            {
                m_Intro = value;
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
                // Taking the substring up to the first tab isolates column 0 without splitting the
                // whole line.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')) );
                return;
            }


                string[] a = dataRow.Split('\t');
                              m_ID = int.Parse(a[0]);

                      m_Type = int.Parse(a[1]);

                      m_Intro = a[2];
                mIsInit = true;
        }

        #region Index索引

        /// <summary>
        /// 只有全局表(比如SysConfig.tab)才有ID,一般业务表是没有ID的 
        /// </summary>
        /// <returns></returns>
        public int GetId()
        {
            return ID;
        }
        
        #endregion

        void Init()
        {

            string[] a = dataRow.Split('\t');
                


                      m_Type = int.Parse(a[1]);

                      m_Intro = a[2];
                // Set before clearing dataRow, so later getter calls return the parsed fields
                // instead of trying to split an empty line.
                mIsInit = true;
            dataRow = string.Empty;
        }
    };

    public class Tab_PropertyIntroProvider : DataInstance<Tab_PropertyIntro>
    {
    };
}
