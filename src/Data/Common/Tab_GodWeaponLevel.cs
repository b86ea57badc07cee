/*
 * Holds one tab-separated level row: an ID, an Exp value and five attribute ID/value pairs. Load
 * parses the ID in both branches. When DataProvider.IsDelayLoad is set, Load keeps the raw row and
 * leaves the rest to Init, which each lazy getter calls on its first read; otherwise Load parses
 * every column at once. Either path fills the same fields, and mIsInit records that the non-ID
 * columns are parsed.
 */
using System.Collections.Generic;

namespace Shark
{
    public class Tab_GodWeaponLevel : IDataUnit
    {
        private int m_ID;
        private int m_Exp;

        public int ID
        {
            get
            {
                // Load sets the ID in both branches, so this getter skips the Init check.
                return m_ID;
            }

            set
            {
                m_ID = value;
            }
        }

        public int Exp
        {
            get
            {
                if (!mIsInit) Init();
                return m_Exp;
            }

            set
            {
                m_Exp = value;
            }
        }

        public List<int> AttrIDList
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttrIDList;
            }

            set
            {
                m_AttrIDList = value;
            }
        }

        public List<int> AttrValueList
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttrValueList;
            }

            set
            {
                m_AttrValueList = value;
            }
        }

        /// <summary>
        /// Both lists are filled in step, so index i of each comes from columns 2+2i and 3+2i; for
        /// example AttrIDList[4] and AttrValueList[4] come from columns 10 and 11.
        /// </summary>
        List<int> m_AttrIDList = new List<int>();
        List<int> m_AttrValueList = new List<int>();

        string dataRow = string.Empty;
        bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, so a row "12\t300\t..." gives ID
                // 12; with no tab at all IndexOf returns -1 and Substring throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] splitArray = dataRow.Split(new char[] { '\t' });
                m_ID = int.Parse(splitArray[0]);
                m_Exp = int.Parse(splitArray[1]);
                m_AttrIDList.Add(int.Parse(splitArray[2]));
                m_AttrValueList.Add(int.Parse(splitArray[3]));
                m_AttrIDList.Add(int.Parse(splitArray[4]));
                m_AttrValueList.Add(int.Parse(splitArray[5]));
                m_AttrIDList.Add(int.Parse(splitArray[6]));
                m_AttrValueList.Add(int.Parse(splitArray[7]));
                m_AttrIDList.Add(int.Parse(splitArray[8]));
                m_AttrValueList.Add(int.Parse(splitArray[9]));
                m_AttrIDList.Add(int.Parse(splitArray[10]));
                m_AttrValueList.Add(int.Parse(splitArray[11]));


                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Needs Load to have stored a row first; with dataRow empty, Split yields a single element
        /// and index 1 throws.
        /// </summary>
        void Init()
        {
            string[] splitArray = dataRow.Split(new char[] { '\t' });
            m_Exp = int.Parse(splitArray[1]);
            m_AttrIDList.Add(int.Parse(splitArray[2]));
            m_AttrValueList.Add(int.Parse(splitArray[3]));
            m_AttrIDList.Add(int.Parse(splitArray[4]));
            m_AttrValueList.Add(int.Parse(splitArray[5]));
            m_AttrIDList.Add(int.Parse(splitArray[6]));
            m_AttrValueList.Add(int.Parse(splitArray[7]));
            m_AttrIDList.Add(int.Parse(splitArray[8]));
            m_AttrValueList.Add(int.Parse(splitArray[9]));
            m_AttrIDList.Add(int.Parse(splitArray[10]));
            m_AttrValueList.Add(int.Parse(splitArray[11]));


            mIsInit = true;
            // The raw row is dropped once parsed, and mIsInit, set just above, stops later reads
            // from splitting it again.
            dataRow = string.Empty;
        }
    }
}
