/*
 * Holds one rank type row: an int key, a name and a list of twelve rank ids from columns 2 to 13.
 * Load parses them all unless DataProvider.IsDelayLoad is set. In that case it stores the line and
 * parses only the key from the text before the first tab. The first read of Name or RankIDList
 * then makes Init parse the rest and drop the stored line.
 */
using System;
using System.Collections.Generic;
using Shark;
using ShareCacheData;

namespace Shark
{
	//排行类型ID	类型名字	排行榜1	排行榜2	排行榜3	排行榜4	排行榜5	排行榜6	排行榜7	排行榜8	排行榜9	排行榜10	排行榜11	排行榜12
	


	/// <summary>
	/// 排行类型数据
	/// </summary>
	public class Tab_RankType : IDataUnit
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

        /// <summary>
        /// Filled in column order with twelve entries per parsed row: RankIDList[0] is column 2 and
        /// RankIDList[11] is column 13. The row needs all fourteen cells, and each id cell must be
        /// numeric, since int.Parse throws on empty text.
        /// </summary>
        private List<int> m_RankIDList = new List<int>();

        public List<int> RankIDList
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_RankIDList;
            }
            set
            {
                m_RankIDList = value;
            }
        }



        #endregion
        /// <summary>
        /// Holds the unparsed line only while a delayed load is pending; it is string.Empty
        /// otherwise.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Starts false and is set by either the eager branch of Load or by Init. Every getter
        /// except ID checks it.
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


                string[] a = dataRow.Split('\t');
                              // The eager path parses the key from the split array rather than
                              // from the Substring the delayed path uses.
                              m_ID = int.Parse(a[0]);

                         m_Name = a[1];

                  
                      
                       m_RankIDList.Add( int.Parse(a[2]));

                

                       m_RankIDList.Add( int.Parse(a[3]));

                

                       m_RankIDList.Add( int.Parse(a[4]));

                

                       m_RankIDList.Add( int.Parse(a[5]));

                

                       m_RankIDList.Add( int.Parse(a[6]));

                

                       m_RankIDList.Add( int.Parse(a[7]));

                

                       m_RankIDList.Add( int.Parse(a[8]));

                

                       m_RankIDList.Add( int.Parse(a[9]));

                

                       m_RankIDList.Add( int.Parse(a[10]));

                

                       m_RankIDList.Add( int.Parse(a[11]));

                

                       m_RankIDList.Add( int.Parse(a[12]));

                

                       m_RankIDList.Add( int.Parse(a[13]));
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
        /// Reached only through Name or RankIDList while mIsInit is false, and expects a delayed
        /// Load to have stored the line. If dataRow is still empty, Split yields a single empty
        /// cell and reading a[1] throws IndexOutOfRangeException.
        /// </summary>
        void Init()
        {

            string[] a = dataRow.Split('\t');
                


                         m_Name = a[1];

                  
                      
                       m_RankIDList.Add( int.Parse(a[2]));

                

                       m_RankIDList.Add( int.Parse(a[3]));

                

                       m_RankIDList.Add( int.Parse(a[4]));

                

                       m_RankIDList.Add( int.Parse(a[5]));

                

                       m_RankIDList.Add( int.Parse(a[6]));

                

                       m_RankIDList.Add( int.Parse(a[7]));

                

                       m_RankIDList.Add( int.Parse(a[8]));

                

                       m_RankIDList.Add( int.Parse(a[9]));

                

                       m_RankIDList.Add( int.Parse(a[10]));

                

                       m_RankIDList.Add( int.Parse(a[11]));

                

                       m_RankIDList.Add( int.Parse(a[12]));

                

                       m_RankIDList.Add( int.Parse(a[13]));
                mIsInit = true;
            dataRow = string.Empty;
        }
    };

    public class Tab_RankTypeProvider : DataInstance<Tab_RankType>
    {
    };
}
