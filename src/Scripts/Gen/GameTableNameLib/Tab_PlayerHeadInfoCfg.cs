/*
 * Holds one two-column row: an int key and an int Height. Load parses both together, or, when
 * DataProvider.IsDelayLoad is set, parses only the key and lets the first Height read call Init
 * for column 1.
 */
using System;
using Shark;
using ShareCacheData;

namespace Shark
{
	//头部 ID	底部高度
	


	/// <summary>
	/// 头部数据
	/// </summary>
	public class Tab_PlayerHeadInfoCfg : IDataUnit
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
        /// Read only through the getter, which fills it from the stored row on first use in delayed
        /// mode.
        /// </summary>
        private int m_Height;

        public int Height
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_Height;
            }
            set
            {
                m_Height = value;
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
                // Only the text before the first tab is parsed here; the rest waits in dataRow.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')) );
                return;
            }


                string[] a = dataRow.Split('\t');
                              m_Id = int.Parse(a[0]);

                      m_Height = int.Parse(a[1]);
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

        void Init()
        {

            string[] a = dataRow.Split('\t');
                


                      m_Height = int.Parse(a[1]);
                mIsInit = true;
            // Clearing the stored row after parsing lets the line be freed.
            dataRow = string.Empty;
        }
    };

    public class Tab_PlayerHeadInfoCfgProvider : DataInstance<Tab_PlayerHeadInfoCfg>
    {
    };
}
