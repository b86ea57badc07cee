/*
 * Holds one row of a tab-separated table with four integer columns: Id, DecomposeType, MoneyType
 * and MoneyNum. When DataProvider.IsDelayLoad is false, Load parses every column at once. When it
 * is true, Load keeps the raw text and parses only the Id, and the first read of any other
 * property calls Init to parse the rest. For example, the row 7, 2, 1, 500 gives Id 7,
 * DecomposeType 2, MoneyType 1 and MoneyNum 500.
 */
namespace Shark
{
    public class Tab_JiLingDecompose : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public int DecomposeType
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_DecomposeType;
            }
            set { m_DecomposeType = value; }
        }

        public int MoneyType
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MoneyType;
            }
            set { m_MoneyType = value; }
        }

        public int MoneyNum
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MoneyNum;
            }
            set { m_MoneyNum = value; }
        }

        private int m_Id;
        private int m_DecomposeType;
        private int m_MoneyType;
        private int m_MoneyNum;


        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The Id is the text before the first tab. A row with no tab makes IndexOf return
                // -1, and Substring then throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                var strs = dataRow.Split('\t');
                m_Id = int.Parse(strs[0]);
                m_DecomposeType = int.Parse(strs[1]);
                m_MoneyType = int.Parse(strs[2]);
                m_MoneyNum = int.Parse(strs[3]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Starts at column 1 because Load has already parsed the Id. Clearing dataRow at the end
        /// drops the kept text once it is no longer needed.
        /// </summary>
        private void Init()
        {
            var strs = dataRow.Split('\t');
            m_DecomposeType = int.Parse(strs[1]);
            m_MoneyType = int.Parse(strs[2]);
            m_MoneyNum = int.Parse(strs[3]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
