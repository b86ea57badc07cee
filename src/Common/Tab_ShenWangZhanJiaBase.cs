/*
 * Builds a Tab_ShenWangZhanJiaBase record from a seven-column tab-separated row: three text fields
 * followed by three integers. Load parses the row at once, or, when DataProvider.IsDelayLoad is
 * set, keeps it and parses only the key. Init then parses the rest on the first read of a non-key
 * property.
 */
namespace Shark
{
    public class Tab_ShenWangZhanJiaBase : IDataUnit
    {
        private int m_Id;
        /// <summary>
        /// The key is spelled Id here, and GetId returns it without triggering Init.
        /// </summary>
        public int Id { get { return m_Id; } set { m_Id = value; } }
        private string m_Info;
        public string Info { get { if (!mIsInit) Init(); return m_Info; } set { m_Info = value; } }
        private string m_Name;
        public string Name { get { if (!mIsInit) Init(); return m_Name; } set { m_Name = value; } }
        private string m_Tag;
        public string Tag { get { if (!mIsInit) Init(); return m_Tag; } set { m_Tag = value; } }
        private int m_StartTime;
        public int StartTime { get { if (!mIsInit) Init(); return m_StartTime; } set { m_StartTime = value; } }
        private int m_EndTime;
        public int EndTime { get { if (!mIsInit) Init(); return m_EndTime; } set { m_EndTime = value; } }
        private int m_AttrRatio;
        public int AttrRatio { get { if (!mIsInit) Init(); return m_AttrRatio; } set { m_AttrRatio = value; } }
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Example: "2\tinfo\t..." sets Id to 2. A row with no tab throws.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Info, Name and Tag are copied as raw column text. StartTime, EndTime and
                // AttrRatio must parse as int, or int.Parse throws.
                string[] ss = dataRow.Split('\t');
                this.m_Id = int.Parse(ss[0]);
                this.m_Info = ss[1];
                this.m_Name = ss[2];
                this.m_Tag = ss[3];
                this.m_StartTime = int.Parse(ss[4]);
                this.m_EndTime = int.Parse(ss[5]);
                this.m_AttrRatio = int.Parse(ss[6]);
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Fills columns 1 to 6 from the stored row, sets mIsInit and releases the text.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');
            this.m_Info = ss[1];
            this.m_Name = ss[2];
            this.m_Tag = ss[3];
            this.m_StartTime = int.Parse(ss[4]);
            this.m_EndTime = int.Parse(ss[5]);
            this.m_AttrRatio = int.Parse(ss[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_ShenWangZhanJiaBaseProvider : DataInstance<Tab_ShenWangZhanJiaBase>
	{
	}
}
