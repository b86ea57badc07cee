/*
 * Parses an eight-column tab-separated row into an id, two text fields and five integers. When
 * DataProvider.IsDelayLoad is set, Load stores the row and parses only the id, and Init parses the
 * rest on the first read of any other property. mIsInit records whether parsing is done.
 */
using System;
namespace Shark
{
    public class Tab_XianYuZhiYiBase:IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The id is the text before the first tab. A row without a tab makes Substring
                // throw ArgumentOutOfRangeException.
                m_ID             = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            string[] item   = dataRow.Split('\t');
            m_ID                  = int.Parse(item[0]);
            // Name and IconName, from columns 1 and 6, are kept as raw text, so blank fields give
            // empty strings rather than exceptions.
            m_Name                = item[1];
            m_Quality             = int.Parse(item[2]);
            m_UnlockLevel         = int.Parse(item[3]);
            m_ModelId             = int.Parse(item[4]);
            m_DescId              = int.Parse(item[5]);
            m_IconName            = item[6];
            m_UnLockModelId       = int.Parse(item[7]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // If no Load has run, the empty dataRow splits into one element and item[1] throws.
            // Otherwise the row needs at least eight fields.
            string[] item = dataRow.Split('\t');
            m_Name                = item[1];
            m_Quality             = int.Parse(item[2]);
            m_UnlockLevel         = int.Parse(item[3]);
            m_ModelId             = int.Parse(item[4]);
            m_DescId              = int.Parse(item[5]);
            m_IconName            = item[6];
            m_UnLockModelId       = int.Parse(item[7]);
            mIsInit = true;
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
        private int m_Quality;
        public int Quality
        {
            get{if(!mIsInit)Init();return m_Quality;}
            set{m_Quality = value;}
        }
        private int m_UnlockLevel;
        public int UnlockLevel
        {
            get{if(!mIsInit)Init();return m_UnlockLevel;}
            set{m_UnlockLevel = value;}
        }
        private int m_ModelId;
        public int ModelId
        {
            get{if(!mIsInit)Init();return m_ModelId;}
            set{m_ModelId = value;}
        }
        private int m_DescId;
        public int DescId
        {
            get{if(!mIsInit)Init();return m_DescId;}
            set{m_DescId = value;}
        }
        private string m_IconName;
        public string IconName
        {
            get{if(!mIsInit)Init();return m_IconName;}
            set{m_IconName = value;}
        }
        private int m_UnLockModelId;
        public int UnLockModelId
        {
            get{if(!mIsInit)Init();return m_UnLockModelId;}
            set{m_UnLockModelId = value;}
        }

    }

    public class Tab_XianYuZhiYiBaseProvider: DataInstance<Tab_XianYuZhiYiBase>{}
}
