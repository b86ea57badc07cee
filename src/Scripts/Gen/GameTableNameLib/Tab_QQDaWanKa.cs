/*
 * Holds one card row: an int key, a name, a level, a score and a list of five privilege ids. Load
 * parses the whole row, or, when DataProvider.IsDelayLoad is set, only the key, keeping the line
 * for Init to parse on the first lazy read. Neither path reads column 2, so the fields map to
 * columns 0, 1, 3, 4 and 5 to 9.
 */
using System;
using System.Collections.Generic;
using Shark;
using ShareCacheData;

namespace Shark
{
	//ID	Name	Img	Level	Score	Privilege
	


	/// <summary>
	/// QQ大王卡配置
	/// </summary>
	public class Tab_QQDaWanKa : IDataUnit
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

        private string m_Name;

        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        private int m_Level;

        public int Level
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_Level;
            }
            set
            {
                m_Level = value;
            }
        }

        private int m_Score;

        public int Score
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_Score;
            }
            set
            {
                m_Score = value;
            }
        }

        /// <summary>
        /// Holds columns 5 to 9 in order, so PrivilegeList[0] is column 5 and PrivilegeList[4] is
        /// column 9. Each of those cells must parse as an int.
        /// </summary>
        private List<int> m_PrivilegeList = new List<int>();

        public List<int> PrivilegeList
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_PrivilegeList;
            }
            set
            {
                m_PrivilegeList = value;
            }
        }



        #endregion
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Entry point for each row. Which branch runs depends on the shared
        /// DataProvider.IsDelayLoad flag at the time of the call.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')) );
                return;
            }


                string[] a = dataRow.Split('\t');
                              m_ID = int.Parse(a[0]);

                         m_Name = a[1];

                      



                      // Jumps from column 1 to column 3, leaving column 2 unparsed. A row still
                      // needs at least ten cells for the later indexes.
                      m_Level = int.Parse(a[3]);

                      m_Score = int.Parse(a[4]);

                  
                      
                       m_PrivilegeList.Add( int.Parse(a[5]));

                

                       m_PrivilegeList.Add( int.Parse(a[6]));

                

                       m_PrivilegeList.Add( int.Parse(a[7]));

                

                       m_PrivilegeList.Add( int.Parse(a[8]));

                

                       m_PrivilegeList.Add( int.Parse(a[9]));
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
        /// Mirrors the eager branch minus the key, including the skipped column 2, so both paths
        /// give the same values for a row.
        /// </summary>
        void Init()
        {

            string[] a = dataRow.Split('\t');
                


                         m_Name = a[1];

                      



                      m_Level = int.Parse(a[3]);

                      m_Score = int.Parse(a[4]);

                  
                      
                       m_PrivilegeList.Add( int.Parse(a[5]));

                

                       m_PrivilegeList.Add( int.Parse(a[6]));

                

                       m_PrivilegeList.Add( int.Parse(a[7]));

                

                       m_PrivilegeList.Add( int.Parse(a[8]));

                

                       m_PrivilegeList.Add( int.Parse(a[9]));
                mIsInit = true;
            // Emptied once parsing is done. mIsInit, set above, stops the getters from calling
            // Init again on the empty string.
            dataRow = string.Empty;
        }
    };

    public class Tab_QQDaWanKaProvider : DataInstance<Tab_QQDaWanKa>
    {
    };
}
