/*
 * Holds one broadcast row of four int columns: the key, a StrDic value and a MinLvl/MaxLvl pair.
 * When DataProvider.IsDelayLoad is set, Load keeps the raw line and parses only the key. The first
 * read of StrDic, MinLvl or MaxLvl then calls Init to parse columns 1 to 3. Otherwise Load parses
 * all four columns at once.
 */
using System;
using Shark;
using ShareCacheData;

namespace Shark
{
	//ID	StrDic	MinLvl	MaxLvl
	


	/// <summary>
	/// 玩法广播数据
	/// </summary>
	public class Tab_PlayMethodBroadcast : IDataUnit
	{

        #region 数据项

        /// <summary>
        /// Set by both load paths, so reading ID or calling GetId never forces the remaining
        /// columns to parse.
        /// </summary>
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

        private int m_StrDic;

        public int StrDic
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_StrDic;
            }
            set
            {
                m_StrDic = value;
            }
        }

        private int m_MinLvl;

        public int MinLvl
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_MinLvl;
            }
            set
            {
                m_MinLvl = value;
            }
        }

        private int m_MaxLvl;

        public int MaxLvl
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_MaxLvl;
            }
            set
            {
                m_MaxLvl = value;
            }
        }



        #endregion
        private string dataRow = string.Empty;
        /// <summary>
        /// Guards the lazy getters. It stays false after a delayed Load until Init finishes.
        /// </summary>
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')) );
                return;
            }


                // Eager path: a row with fewer than four cells throws IndexOutOfRangeException. A
                // non-numeric or out-of-range cell makes int.Parse throw.
                string[] a = dataRow.Split('\t');
                              m_ID = int.Parse(a[0]);

                      m_StrDic = int.Parse(a[1]);

                      m_MinLvl = int.Parse(a[2]);

                      m_MaxLvl = int.Parse(a[3]);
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
                


                      m_StrDic = int.Parse(a[1]);

                      m_MinLvl = int.Parse(a[2]);

                      m_MaxLvl = int.Parse(a[3]);
                mIsInit = true;
            // Releases the stored line once its values live in the fields.
            dataRow = string.Empty;
        }
    };

    public class Tab_PlayMethodBroadcastProvider : DataInstance<Tab_PlayMethodBroadcast>
    {
    };
}
