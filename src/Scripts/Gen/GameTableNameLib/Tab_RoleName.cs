/*
 * Holds one name dictionary row: an int key, six string columns (surname, male name, female name,
 * and pre, mid and post symbols) and six int columns that follow them in the same order. Load
 * parses everything, or, under DataProvider.IsDelayLoad, stores the line and parses just the key,
 * so the first read of any other property runs Init. Init parses columns 1 to 12, sets mIsInit and
 * clears the stored line. The getters check mIsInit before calling it.
 */
using System;
using Shark;
using ShareCacheData;

namespace Shark
{
	//Id	Surnname	MaleName	FemaleName	PreSymbol	MidSymbol	PostSymbol	SurnnameNum	MaleNameNum	FemaleNameNum	PreSymbolNum	MidSymbolNum	PostSymbolNum
	


	/// <summary>
	/// 姓名字典
	/// </summary>
	public class Tab_RoleName : IDataUnit
	{

        #region 数据项

        /// <summary>
        /// Key from column 0, set by both load paths; GetId returns it without running Init.
        /// </summary>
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
        /// Columns 1 to 6 are kept as raw strings with no parsing, so they never throw on content,
        /// only on a missing cell.
        /// </summary>
        private string m_Surnname;

        public string Surnname
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_Surnname;
            }
            set
            {
                m_Surnname = value;
            }
        }

        private string m_MaleName;

        public string MaleName
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_MaleName;
            }
            set
            {
                m_MaleName = value;
            }
        }

        private string m_FemaleName;

        public string FemaleName
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_FemaleName;
            }
            set
            {
                m_FemaleName = value;
            }
        }

        private string m_PreSymbol;

        public string PreSymbol
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_PreSymbol;
            }
            set
            {
                m_PreSymbol = value;
            }
        }

        private string m_MidSymbol;

        public string MidSymbol
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_MidSymbol;
            }
            set
            {
                m_MidSymbol = value;
            }
        }

        private string m_PostSymbol;

        public string PostSymbol
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_PostSymbol;
            }
            set
            {
                m_PostSymbol = value;
            }
        }

        /// <summary>
        /// Columns 7 to 12 are ints in the same order as the string columns. SurnnameNum is column
        /// 7, six after Surnname in column 1, and PostSymbolNum is column 12, six after PostSymbol.
        /// </summary>
        private int m_SurnnameNum;

        public int SurnnameNum
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_SurnnameNum;
            }
            set
            {
                m_SurnnameNum = value;
            }
        }

        private int m_MaleNameNum;

        public int MaleNameNum
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_MaleNameNum;
            }
            set
            {
                m_MaleNameNum = value;
            }
        }

        private int m_FemaleNameNum;

        public int FemaleNameNum
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_FemaleNameNum;
            }
            set
            {
                m_FemaleNameNum = value;
            }
        }

        private int m_PreSymbolNum;

        public int PreSymbolNum
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_PreSymbolNum;
            }
            set
            {
                m_PreSymbolNum = value;
            }
        }

        private int m_MidSymbolNum;

        public int MidSymbolNum
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_MidSymbolNum;
            }
            set
            {
                m_MidSymbolNum = value;
            }
        }

        private int m_PostSymbolNum;

        public int PostSymbolNum
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_PostSymbolNum;
            }
            set
            {
                m_PostSymbolNum = value;
            }
        }



        #endregion
        /// <summary>
        /// Holds the unsplit line after a delayed Load until Init consumes it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until all twelve non-key columns are in their fields; each lazy getter tests it
        /// first.
        /// </summary>
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            // Checked on every call, so each row follows whichever mode DataProvider.IsDelayLoad
            // is in at that moment.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')) );
                return;
            }


                // Needs thirteen cells, a[0] to a[12]. A shorter row throws
                // IndexOutOfRangeException at the first missing index, after some fields have
                // already been assigned.
                string[] a = dataRow.Split('\t');
                              m_Id = int.Parse(a[0]);

                         m_Surnname = a[1];

                         m_MaleName = a[2];

                         m_FemaleName = a[3];

                         m_PreSymbol = a[4];

                         m_MidSymbol = a[5];

                         m_PostSymbol = a[6];

                      // First numeric cell. int.Parse throws FormatException on an empty or
                      // non-numeric value and OverflowException beyond Int32 range.
                      m_SurnnameNum = int.Parse(a[7]);

                      m_MaleNameNum = int.Parse(a[8]);

                      m_FemaleNameNum = int.Parse(a[9]);

                      m_PreSymbolNum = int.Parse(a[10]);

                      m_MidSymbolNum = int.Parse(a[11]);

                      m_PostSymbolNum = int.Parse(a[12]);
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
        /// Uses the same column map as the eager branch minus column 0, so both modes yield
        /// identical fields for a well-formed row.
        /// </summary>
        void Init()
        {

            string[] a = dataRow.Split('\t');
                


                         m_Surnname = a[1];

                         m_MaleName = a[2];

                         m_FemaleName = a[3];

                         m_PreSymbol = a[4];

                         m_MidSymbol = a[5];

                         m_PostSymbol = a[6];

                      m_SurnnameNum = int.Parse(a[7]);

                      m_MaleNameNum = int.Parse(a[8]);

                      m_FemaleNameNum = int.Parse(a[9]);

                      m_PreSymbolNum = int.Parse(a[10]);

                      m_MidSymbolNum = int.Parse(a[11]);

                      m_PostSymbolNum = int.Parse(a[12]);
                mIsInit = true;
            // Because the line is cleared after mIsInit is set, the getters read only the fields
            // from here on.
            dataRow = string.Empty;
        }
    };

    /// <summary>
    /// Empty subclass naming this row type for DataInstance; it declares nothing of its own.
    /// </summary>
    public class Tab_RoleNameProvider : DataInstance<Tab_RoleName>
    {
    };
}
