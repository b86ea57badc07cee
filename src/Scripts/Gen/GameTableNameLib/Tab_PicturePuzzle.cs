/*
 * Holds one puzzle row: a Level key, a time limit, a view limit with its rate, and three picture
 * entries, each a name with a width and a height. Load parses the whole row at once unless
 * DataProvider.IsDelayLoad is set. In that case it stores the row and parses only the key, and the
 * first getter that needs another field calls Init to finish. The three picture lists are filled
 * side by side, so the same index in each describes one picture.
 */
using System;
using System.Collections.Generic;
using Shark;
using ShareCacheData;

namespace Shark
{
	//模式ID	时间限制	查看限制	查看限制百分比	图片ID	图片长宽	图片ID	图片长宽	图片ID	图片长宽
	


	/// <summary>
	/// 谜题数据
	/// </summary>
	public class Tab_PicturePuzzle : IDataUnit
	{

        #region 数据项

        /// <summary>
        /// Row key taken from column 0. GetId returns it, and its getter skips Init because both
        /// load paths set it.
        /// </summary>
        private int m_Level;

        public int Level
        {
            get
            {
                return m_Level;
            }
            set
            {
                m_Level = value;
            }
        }

        private int m_TimeLinit;

        public int TimeLinit
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_TimeLinit;
            }
            set
            {
                m_TimeLinit = value;
            }
        }

        private int m_ViewLimit;

        public int ViewLimit
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_ViewLimit;
            }
            set
            {
                m_ViewLimit = value;
            }
        }

        private int m_ViewLimitRate;

        public int ViewLimitRate
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_ViewLimitRate;
            }
            set
            {
                m_ViewLimitRate = value;
            }
        }

        /// <summary>
        /// Load and Init add one entry to each of the three picture lists per group, in the same
        /// step. After a full parse, all three lists hold three entries and stay index-aligned.
        /// </summary>
        private List<string> m_PictureList = new List<string>();

        public List<string> PictureList
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_PictureList;
            }
            set
            {
                m_PictureList = value;
            }
        }

        private List<int> m_PictureWidthList = new List<int>();

        public List<int> PictureWidthList
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_PictureWidthList;
            }
            set
            {
                m_PictureWidthList = value;
            }
        }

        private List<int> m_PictureHeightList = new List<int>();

        public List<int> PictureHeightList
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_PictureHeightList;
            }
            set
            {
                m_PictureHeightList = value;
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
                m_Level = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')) );
                return;
            }


                string[] a = dataRow.Split('\t');
                              m_Level = int.Parse(a[0]);

                      m_TimeLinit = int.Parse(a[1]);

                      m_ViewLimit = int.Parse(a[2]);

                      m_ViewLimitRate = int.Parse(a[3]);

                  
                      
                       // First picture group: columns 4, 5 and 6 go to index 0 of the name, width
                       // and height lists. For example, cells "p1", "256", "128" yield
                       // PictureList[0] = "p1", PictureWidthList[0] = 256 and PictureHeightList[0]
                       // = 128.
                       m_PictureList.Add( a[4]);

            m_PictureWidthList.Add( int.Parse(a[5]));

                

            m_PictureHeightList.Add( int.Parse(a[6]));



                      
                       // The second group starts three cells later, at column 7, and lands at
                       // index 1 of each list.
                       m_PictureList.Add( a[7]);

            m_PictureWidthList.Add( int.Parse(a[8]));

                

            m_PictureHeightList.Add( int.Parse(a[9]));



                      
                       // The third group uses columns 10 to 12, so a row needs at least 13 cells
                       // or the array index throws.
                       m_PictureList.Add( a[10]);

            m_PictureWidthList.Add( int.Parse(a[11]));

                

            m_PictureHeightList.Add( int.Parse(a[12]));
                mIsInit = true;
        }

        #region Index索引

        /// <summary>
        /// 只有全局表(比如SysConfig.tab)才有ID,一般业务表是没有ID的 
        /// </summary>
        /// <returns></returns>
        public int GetId()
        {
            // For this table the key that GetId returns is the Level column.
            return Level;
        }
        
        #endregion

        /// <summary>
        /// Runs from the first lazy getter while mIsInit is false. It leaves m_Level as Load set it
        /// and fills only columns 1 to 12.
        /// </summary>
        void Init()
        {

            string[] a = dataRow.Split('\t');
                


                      m_TimeLinit = int.Parse(a[1]);

                      m_ViewLimit = int.Parse(a[2]);

                      m_ViewLimitRate = int.Parse(a[3]);

                  
                      
                       m_PictureList.Add( a[4]);

            m_PictureWidthList.Add( int.Parse(a[5]));

                

            m_PictureHeightList.Add( int.Parse(a[6]));



                      
                       m_PictureList.Add( a[7]);

            m_PictureWidthList.Add( int.Parse(a[8]));

                

            m_PictureHeightList.Add( int.Parse(a[9]));



                      
                       m_PictureList.Add( a[10]);

            m_PictureWidthList.Add( int.Parse(a[11]));

                

            m_PictureHeightList.Add( int.Parse(a[12]));
                mIsInit = true;
            // Dropping the raw row means a second Init would have nothing to split; mIsInit, set
            // just above, keeps the getters from calling it again.
            dataRow = string.Empty;
        }
    };

    public class Tab_PicturePuzzleProvider : DataInstance<Tab_PicturePuzzle>
    {
    };
}
