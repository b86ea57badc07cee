/*
 * Turns one tab-separated text row into a record with an integer key, one integer and a nine-entry
 * integer list. When DataProvider.IsDelayLoad is set, Load keeps the raw row and parses only the
 * key, and the first read of LogicId or ParamList runs Init to parse the rest. Otherwise Load
 * parses every column at once.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_CSEvaluation : IDataUnit
    {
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

        private int m_LogicId;

        public int LogicId
        {
            get
            {
                // Reading a lazy property before Load reaches Init with an empty row, which splits
                // into one field, so index 1 throws.
                if (!mIsInit)
                    Init();
                return m_LogicId;
            }
            set
            {
                m_LogicId = value;
            }
        }

        private List<int> m_ParamList = new List<int>();

        public List<int> ParamList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_ParamList;
            }
            set
            {
                m_ParamList = value;
            }
        }

        private string dataRow = string.Empty;
        /// <summary>
        /// Id never checks this flag, so GetId stays cheap in delayed mode.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key is the text before the first tab; a row with no tab gives IndexOf -1 and
                // Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] splitRow = dataRow.Split('\t');
                m_Id = int.Parse(splitRow[0]);
                 m_LogicId = int.Parse(splitRow[1]);
// Columns 2 to 10 fill ParamList in order, so ParamList[0] is column 2 and ParamList[8] is column
// 10; the row needs at least 11 fields, and later fields are ignored.
m_ParamList.Add(int.Parse(splitRow[2]));
m_ParamList.Add(int.Parse(splitRow[3]));
m_ParamList.Add(int.Parse(splitRow[4]));
m_ParamList.Add(int.Parse(splitRow[5]));
m_ParamList.Add(int.Parse(splitRow[6]));
m_ParamList.Add(int.Parse(splitRow[7]));
m_ParamList.Add(int.Parse(splitRow[8]));
m_ParamList.Add(int.Parse(splitRow[9]));
m_ParamList.Add(int.Parse(splitRow[10]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] splitRow = dataRow.Split('\t');
             m_LogicId = int.Parse(splitRow[1]);
m_ParamList.Add(int.Parse(splitRow[2]));
m_ParamList.Add(int.Parse(splitRow[3]));
m_ParamList.Add(int.Parse(splitRow[4]));
m_ParamList.Add(int.Parse(splitRow[5]));
m_ParamList.Add(int.Parse(splitRow[6]));
m_ParamList.Add(int.Parse(splitRow[7]));
m_ParamList.Add(int.Parse(splitRow[8]));
m_ParamList.Add(int.Parse(splitRow[9]));
m_ParamList.Add(int.Parse(splitRow[10]));
            mIsInit = true;
            // The flag set above stops Init from running again on the emptied row.
            dataRow = string.Empty;
        }

    }

    public  class Tab_CSEvaluationProvider : DataInstance<Tab_CSEvaluation>
    {
        public Tab_CSEvaluationProvider()
        {
        }
    }
}
