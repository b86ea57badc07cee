/*
 * Holds one tab-separated robot role name row: six string columns followed by six integer columns
 * in the same order, so each string field has a matching Num field. Load parses all thirteen
 * columns at once or, when DataProvider.IsDelayLoad is set, keeps the row and parses only Id. The
 * first read of any other property then calls Init, which fills the rest from the stored row.
 */
using System;

namespace Shark
{
    public class Tab_RobotRoleName : IDataUnit
    {
        private int m_Id;
		private string m_Surnname;
		private string m_MaleName;
		private string m_FemaleName;
		private string m_PreSymbol;
		private string m_MidSymbol;
		private string m_PostSymbol;
		private int m_SurnnameNum;
		private int m_MaleNameNum;
		private int m_FemaleNameNum;
		private int m_PreSymbolNum;
		private int m_MidSymbolNum;
		private int m_PostSymbolNum;

        /// <summary>
        /// Id is the only property whose getter never calls Init, because Load sets m_Id in both
        /// modes. GetId relies on this.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
			set { m_Id = value; } 
        }

		public string Surnname
        {
            get { if(!mIsInit)Init();return m_Surnname ; }
			set { m_Surnname = value; } 
        }
		public string MaleName
        {
            get { if(!mIsInit)Init();return m_MaleName ; }
			set { m_MaleName = value; } 
        }
		public string FemaleName
        {
            get { if(!mIsInit)Init();return m_FemaleName ; }
			set { m_FemaleName = value; } 
        }
		public string PreSymbol
        {
            get { if(!mIsInit)Init();return m_PreSymbol ; }
			set { m_PreSymbol = value; } 
        }
		public string MidSymbol
        {
            get { if(!mIsInit)Init();return m_MidSymbol ; }
			set { m_MidSymbol = value; } 
        }
		public string PostSymbol
        {
            get { if(!mIsInit)Init();return m_PostSymbol ; }
			set { m_PostSymbol = value; } 
        }
		public int SurnnameNum
        {
            get { if(!mIsInit)Init();return m_SurnnameNum ; }
			set { m_SurnnameNum = value; } 
        }
		public int MaleNameNum
        {
            get { if(!mIsInit)Init();return m_MaleNameNum ; }
			set { m_MaleNameNum = value; } 
        }
		public int FemaleNameNum
        {
            get { if(!mIsInit)Init();return m_FemaleNameNum ; }
			set { m_FemaleNameNum = value; } 
        }
		public int PreSymbolNum
        {
            get { if(!mIsInit)Init();return m_PreSymbolNum ; }
			set { m_PreSymbolNum = value; } 
        }
		public int MidSymbolNum
        {
            get { if(!mIsInit)Init();return m_MidSymbolNum ; }
			set { m_MidSymbolNum = value; } 
        }
		public int PostSymbolNum
        {
            get { if(!mIsInit)Init();return m_PostSymbolNum ; }
			set { m_PostSymbolNum = value; } 
        }


        /// <summary>
        /// 转换tab配置为数据对象
        /// </summary>
        /// <param name="dataRow">Tab配置表的一行数据</param>
        public void Load(string dataRow)
        {
            // 如果开启了延迟加载
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For a row "15\tA\t...", IndexOf('\t') is 2 and Substring(0, 2) parses to 15.
                // Without a tab, the call throws.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
               
            }
            else
            {
                string[] val = dataRow.Split('\t');
                m_Id = int.Parse(val[0]);
                        // Columns 1 to 6 are copied as strings without trimming, so surrounding
                        // spaces and empty columns are kept as they are.
                        m_Surnname = val[1];
                m_MaleName = val[2];
                m_FemaleName = val[3];
                m_PreSymbol = val[4];
                m_MidSymbol = val[5];
                m_PostSymbol = val[6];
                // Columns 7 to 12 hold the counts, each parsed with int.Parse in the current
                // culture. An empty or non-numeric column throws FormatException, and the row is
                // then not marked loaded.
                m_SurnnameNum = int.Parse(val[7]);
                m_MaleNameNum = int.Parse(val[8]);
                m_FemaleNameNum = int.Parse(val[9]);
                m_PreSymbolNum = int.Parse(val[10]);
                m_MidSymbolNum = int.Parse(val[11]);
                m_PostSymbolNum = int.Parse(val[12]);
 
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private string dataRow = string.Empty;

        /// <summary>
        /// Stays false until a full parse finishes, and each lazy getter checks it before returning
        /// its field.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// 延迟加载实体类属性值（当且仅当该类属性首次使用时调用）
        /// </summary>
        private void Init()
        {
            // 延迟加载
            string[] val = dataRow.Split('\t');

                        // Init starts at column 1 because Load already parsed m_Id. The column
                        // layout here must stay identical to the eager branch, or the two modes
                        // would yield different values.
                        m_Surnname = val[1];
                m_MaleName = val[2];
                m_FemaleName = val[3];
                m_PreSymbol = val[4];
                m_MidSymbol = val[5];
                m_PostSymbol = val[6];
                m_SurnnameNum = int.Parse(val[7]);
                m_MaleNameNum = int.Parse(val[8]);
                m_FemaleNameNum = int.Parse(val[9]);
                m_PreSymbolNum = int.Parse(val[10]);
                m_MidSymbolNum = int.Parse(val[11]);
                m_PostSymbolNum = int.Parse(val[12]);
 
            mIsInit = true;
            // The stored row is released once its values live in the fields.
            this.dataRow = string.Empty;
        }

    }
}
