/*
 * Holds one row of round commit data: an id, a RoundConfigID and a Rounds count, read from
 * tab-separated columns 0 to 2. With DataProvider.IsDelayLoad set, Load parses only the id and
 * stores the row, and the first read of RoundConfigID or Rounds calls Init to parse the rest.
 */
using System;

namespace Shark
{
    public class Tab_MissionRoundCommit : IDataUnit
    {
        private int m_Id ;
        private int m_RoundConfigID ;
        private int m_Rounds ;
        public int Id
        {
            get { return m_Id; }
		    set { m_Id = value; }
        }
        public int RoundConfigID
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_RoundConfigID; 
            }
		    set { m_RoundConfigID = value; }
        }
        public int Rounds
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_Rounds; 
            }
		    set { m_Rounds = value; }
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] content = dataRow.Split('\t');
            m_Id = int.Parse(content[0]);
            m_RoundConfigID = int.Parse(content[1]);
            m_Rounds = int.Parse(content[2]);
            mIsInit = true;
        }
        public int GetId()
        {
            return Id; 
        }
        private void Init()
        {
            string[] content = dataRow.Split('\t');
            // Column 0 is skipped because Load already parsed the id; a row with fewer than three
            // columns throws IndexOutOfRangeException here.
            m_RoundConfigID = int.Parse(content[1]);
            m_Rounds = int.Parse(content[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }

    }
} 
