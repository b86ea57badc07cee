/*
 * Parses an 11-column tab-separated row into a name, three attribute id and value pairs, and item
 * cost fields. When DataProvider.IsDelayLoad is set, Load keeps the raw text and parses only the
 * id. The first read of another property then runs Init to finish parsing and drop the text, with
 * mIsInit recording that this has happened.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
    public class Tab_WuXingYuanLi:IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID             = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            string[] item   = dataRow.Split('\t');
            m_ID                  = int.Parse(item[0]);
            m_Name                = item[1];
            // The pair columns alternate id and value, so AttrIdList takes columns 2, 4 and 6 and
            // AttrValueList takes columns 3, 5 and 7. For "5\tN\t101\t20\t102\t30\t103\t40\t..."
            // the lists become [101,102,103] and [20,30,40], and index i of each comes from the
            // same adjacent pair.
            m_AttrIdList.Add(int.Parse(item[2]));
            m_AttrValueList.Add(int.Parse(item[3]));
            m_AttrIdList.Add(int.Parse(item[4]));
            m_AttrValueList.Add(int.Parse(item[5]));
            m_AttrIdList.Add(int.Parse(item[6]));
            m_AttrValueList.Add(int.Parse(item[7]));
            m_NeedItemId          = int.Parse(item[8]);
            m_NeedItemCount       = int.Parse(item[9]);
            m_Price               = int.Parse(item[10]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] item = dataRow.Split('\t');
            // Repeats Load's parsing from column 1 onward and appends to the lists. The mIsInit
            // check in the getters keeps it to a single run, so entries are not added twice.
            m_Name                = item[1];
            m_AttrIdList.Add(int.Parse(item[2]));
            m_AttrValueList.Add(int.Parse(item[3]));
            m_AttrIdList.Add(int.Parse(item[4]));
            m_AttrValueList.Add(int.Parse(item[5]));
            m_AttrIdList.Add(int.Parse(item[6]));
            m_AttrValueList.Add(int.Parse(item[7]));
            m_NeedItemId          = int.Parse(item[8]);
            m_NeedItemCount       = int.Parse(item[9]);
            m_Price               = int.Parse(item[10]);
            mIsInit = true;
            // Clears the stored row after the flag is set, so later getters return the parsed
            // fields without splitting again.
            dataRow = string.Empty;
        }

        private int m_ID;
        public int ID
        {
            get{return m_ID;}
            set{m_ID = value;}
        }
        private string m_Name;
        public string Name
        {
            get{if(!mIsInit)Init();return m_Name;}
            set{m_Name = value;}
        }
        private List<int> m_AttrIdList= new List<int>();
        public List<int> AttrIdList
        {
            get{if(!mIsInit)Init();return m_AttrIdList;}
            set{m_AttrIdList = value;}
        }
        private List<int> m_AttrValueList= new List<int>();
        public List<int> AttrValueList
        {
            get{if(!mIsInit)Init();return m_AttrValueList;}
            set{m_AttrValueList = value;}
        }
        private int m_NeedItemId;
        public int NeedItemId
        {
            get{if(!mIsInit)Init();return m_NeedItemId;}
            set{m_NeedItemId = value;}
        }
        private int m_NeedItemCount;
        public int NeedItemCount
        {
            get{if(!mIsInit)Init();return m_NeedItemCount;}
            set{m_NeedItemCount = value;}
        }
        private int m_Price;
        public int Price
        {
            get{if(!mIsInit)Init();return m_Price;}
            set{m_Price = value;}
        }

    }

    public class Tab_WuXingYuanLiProvider: DataInstance<Tab_WuXingYuanLi>{}
}
