/*
 * Holds one privilege row of six columns: an int key, the Name, Tip and Icon strings, an int Type
 * and a Url string. Load parses them all at once. With DataProvider.IsDelayLoad set, it parses
 * only the key and keeps the line, and the first read of any other property triggers Init to parse
 * columns 1 to 5 and release the line.
 */
using System;
using Shark;
using ShareCacheData;

namespace Shark
{
	//ID	Name	Tip	Icon	Type	Url
	


	/// <summary>
	/// QQ大王卡权益配置
	/// </summary>
	public class Tab_QQDaWanKaPrivilege : IDataUnit
	{

        #region 数据项

        /// <summary>
        /// Read without Init because Load sets it in both branches; GetId returns this value.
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

        private string m_Tip;

        public string Tip
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_Tip;
            }
            set
            {
                m_Tip = value;
            }
        }

        private string m_Icon;

        public string Icon
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_Icon;
            }
            set
            {
                m_Icon = value;
            }
        }

        /// <summary>
        /// The only numeric column besides the key, so column 4 is the one non-key cell whose
        /// content can make parsing throw FormatException.
        /// </summary>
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
        /// Stored as the raw cell text; nothing here checks its format.
        /// </summary>
        private string m_Url;

        public string Url
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_Url;
            }
            set
            {
                m_Url = value;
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
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')) );
                return;
            }


                // A row with fewer than six cells throws IndexOutOfRangeException at the first
                // missing index.
                string[] a = dataRow.Split('\t');
                              m_ID = int.Parse(a[0]);

                         m_Name = a[1];

                         m_Tip = a[2];

                         m_Icon = a[3];

                      m_Type = int.Parse(a[4]);

                      m_Url = a[5];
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
        /// The split and column indexes here must match the eager branch in Load, or the two modes
        /// would give different values for the same row.
        /// </summary>
        void Init()
        {

            string[] a = dataRow.Split('\t');
                


                         m_Name = a[1];

                         m_Tip = a[2];

                         m_Icon = a[3];

                      m_Type = int.Parse(a[4]);

                      m_Url = a[5];
                mIsInit = true;
            // Frees the stored line once every column lives in its own field.
            dataRow = string.Empty;
        }
    };

    public class Tab_QQDaWanKaPrivilegeProvider : DataInstance<Tab_QQDaWanKaPrivilege>
    {
    };
}
