/*
 * Holds one appearance row of four int columns: the key, MenPai, sex and charModelID. Load parses
 * them all. When DataProvider.IsDelayLoad is set, it parses only the key and keeps the line, so
 * the first read of another property runs Init.
 */
using System;
using Shark;
using ShareCacheData;

namespace Shark
{
	//ID	MenPai	sex	charModelID
	


	/// <summary>
	/// 机器人外观数据
	/// </summary>
	public class Tab_RobotAppearance : IDataUnit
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

        private int m_MenPai;

        public int MenPai
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_MenPai;
            }
            set
            {
                m_MenPai = value;
            }
        }

        /// <summary>
        /// Plain int straight from column 2; no range is checked here.
        /// </summary>
        private int m_sex;

        public int sex
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_sex;
            }
            set
            {
                m_sex = value;
            }
        }

        private int m_charModelID;

        public int charModelID
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_charModelID;
            }
            set
            {
                m_charModelID = value;
            }
        }



        #endregion
        /// <summary>
        /// Non-empty only while parsing is deferred.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key comes from the text before the first tab. A row lacking any tab throws
                // from Substring because IndexOf returns -1.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')) );
                return;
            }


                string[] a = dataRow.Split('\t');
                              m_ID = int.Parse(a[0]);

                      m_MenPai = int.Parse(a[1]);

                      m_sex = int.Parse(a[2]);

                      m_charModelID = int.Parse(a[3]);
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

        /// <summary>
        /// Fills MenPai, sex and charModelID from the stored line. Setting mIsInit before clearing
        /// the line keeps the getters from re-entering with an empty row.
        /// </summary>
        void Init()
        {

            string[] a = dataRow.Split('\t');
                


                      m_MenPai = int.Parse(a[1]);

                      m_sex = int.Parse(a[2]);

                      m_charModelID = int.Parse(a[3]);
                mIsInit = true;
            dataRow = string.Empty;
        }
    };

    /// <summary>
    /// Binds DataInstance to this row type; it adds no members.
    /// </summary>
    public class Tab_RobotAppearanceProvider : DataInstance<Tab_RobotAppearance>
    {
    };
}
