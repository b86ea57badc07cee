/*
 * Holds one row of a tab-separated table with an integer Id, a Name string and an integer MaxStep.
 * Load parses all three columns unless DataProvider.IsDelayLoad is set. In that case it keeps the
 * raw row and parses only the Id, and the first read of Name or MaxStep calls Init.
 */
namespace Shark
{
    public class Tab_JiLingQiLingBase : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

        public int MaxStep
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MaxStep;
            }
            set { m_MaxStep = value; }
        }

        private int m_Id;
        private string m_Name;
        private int m_MaxStep;


        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row without a tab makes IndexOf return -1, so Substring throws here.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                var strs = dataRow.Split('\t');
                m_Id = int.Parse(strs[0]);
                m_Name = strs[1];
                m_MaxStep = int.Parse(strs[2]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 and 2 of the kept row, then marks the row initialised and clears the
        /// text.
        /// </summary>
        private void Init()
        {
            var strs = dataRow.Split('\t');
            m_Name = strs[1];
            m_MaxStep = int.Parse(strs[2]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
