/*
 * Parses one tab-separated row of twenty columns: ID, Title, Content, NPCID, AttachmentNum, then
 * five attachment triples of item type, item ID and item count. The triples are spread over three
 * parallel lists, so index k in each list describes the same attachment. Load parses eagerly or,
 * under DataProvider.IsDelayLoad, keeps the raw row for Init to parse on the first read of any
 * property other than ID.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    public class Tab_Mail : IDataUnit
    {
        #region ID

        private int m_ID;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        #endregion

        #region Title

        private string m_Title;

        

        public string Title
        {
            get
            {
                if (!mIsInit) Init();
                return m_Title;
            }
            set
            {
                m_Title = value;
            }
        }

        #endregion

        #region Content

        private string m_Content;

        

        public string Content
        {
            get
            {
                if (!mIsInit) Init();
                return m_Content;
            }
            set
            {
                m_Content = value;
            }
        }

        #endregion

        #region NPCID

        private int m_NPCID;

        

        public int NPCID
        {
            get
            {
                if (!mIsInit) Init();
                return m_NPCID;
            }
            set
            {
                m_NPCID = value;
            }
        }

        #endregion

        #region AttachmentNum

        private int m_AttachmentNum;

        

        /// <summary>
        /// AttachmentNum is read as its own column, and each parse appends five entries to every
        /// attachment list whatever value it holds.
        /// </summary>
        public int AttachmentNum
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttachmentNum;
            }
            set
            {
                m_AttachmentNum = value;
            }
        }

        #endregion

        #region AttachmentItemType

		/// <summary>
		/// 奖励 道具类型
		/// </summary>
		private List<int> m_AttachmentItemTypeList = new List<int>();

        /// <summary>
        /// The getter returns the stored list itself, so callers that modify it change the data
        /// every later reader of this row sees.
        /// </summary>
        public List<int> AttachmentItemTypeList
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttachmentItemTypeList;
            }
            set
            {
                // A list assigned here before the first read in delayed mode still has Init's five
                // entries appended to it.
                m_AttachmentItemTypeList = value;
            }
        }

        #endregion

        #region AttachmentItemID

		/// <summary>
		/// 奖励道具ID
		/// </summary>
		private List<int> m_AttachmentItemIDList = new List<int>();

        public List<int> AttachmentItemIDList
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttachmentItemIDList;
            }
            set
            {
                m_AttachmentItemIDList = value;
            }
        }

        #endregion

        #region AttachmentItemNum

		/// <summary>
		/// 奖励道具个数
		/// </summary>
		private List<int> m_AttachmentItemNumList = new List<int>();

        public List<int> AttachmentItemNumList
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttachmentItemNumList;
            }
            set
            {
                m_AttachmentItemNumList = value;
            }
        }

        #endregion



        #region IDataUnit接口实现

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only ID is parsed now; the remaining nineteen columns wait in dataRow until Init
                // runs.
                m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // Needs at least twenty columns. A missing or non-numeric cell in a numeric column
            // throws, while Title and Content are taken as raw text, which cannot contain tabs.
            string[] splitResult = dataRow.Split('\t');
            m_ID = int.Parse(splitResult[0]);
            m_Title = splitResult[1];
            m_Content = splitResult[2];
            m_NPCID = int.Parse(splitResult[3]);
            m_AttachmentNum = int.Parse(splitResult[4]);
            // Attachment k (0 to 4) sits in columns 5+3k, 6+3k and 7+3k; for k = 4 that is columns
            // 17, 18 and 19, the last ones read. Add appends to the field-initialized lists, so
            // calling Load twice on one instance leaves ten entries in each list.
            m_AttachmentItemTypeList.Add(int.Parse(splitResult[5]));
            m_AttachmentItemIDList.Add(int.Parse(splitResult[6]));
            m_AttachmentItemNumList.Add(int.Parse(splitResult[7]));
            m_AttachmentItemTypeList.Add(int.Parse(splitResult[8]));
            m_AttachmentItemIDList.Add(int.Parse(splitResult[9]));
            m_AttachmentItemNumList.Add(int.Parse(splitResult[10]));
            m_AttachmentItemTypeList.Add(int.Parse(splitResult[11]));
            m_AttachmentItemIDList.Add(int.Parse(splitResult[12]));
            m_AttachmentItemNumList.Add(int.Parse(splitResult[13]));
            m_AttachmentItemTypeList.Add(int.Parse(splitResult[14]));
            m_AttachmentItemIDList.Add(int.Parse(splitResult[15]));
            m_AttachmentItemNumList.Add(int.Parse(splitResult[16]));
            m_AttachmentItemTypeList.Add(int.Parse(splitResult[17]));
            m_AttachmentItemIDList.Add(int.Parse(splitResult[18]));
            m_AttachmentItemNumList.Add(int.Parse(splitResult[19]));
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

		/// <summary>
		/// Mirrors the eager branch of Load for columns 1 to 19, appending to the same three lists.
		/// </summary>
		private void Init()
        {
            string[] splitResult = dataRow.Split('\t');
            m_Title = splitResult[1];
            m_Content = splitResult[2];
            m_NPCID = int.Parse(splitResult[3]);
            m_AttachmentNum = int.Parse(splitResult[4]);
            // In delayed mode the lists receive entries only here, so they stay empty in the
            // fields until the first getter call.
            m_AttachmentItemTypeList.Add(int.Parse(splitResult[5]));
            m_AttachmentItemIDList.Add(int.Parse(splitResult[6]));
            m_AttachmentItemNumList.Add(int.Parse(splitResult[7]));
            m_AttachmentItemTypeList.Add(int.Parse(splitResult[8]));
            m_AttachmentItemIDList.Add(int.Parse(splitResult[9]));
            m_AttachmentItemNumList.Add(int.Parse(splitResult[10]));
            m_AttachmentItemTypeList.Add(int.Parse(splitResult[11]));
            m_AttachmentItemIDList.Add(int.Parse(splitResult[12]));
            m_AttachmentItemNumList.Add(int.Parse(splitResult[13]));
            m_AttachmentItemTypeList.Add(int.Parse(splitResult[14]));
            m_AttachmentItemIDList.Add(int.Parse(splitResult[15]));
            m_AttachmentItemNumList.Add(int.Parse(splitResult[16]));
            m_AttachmentItemTypeList.Add(int.Parse(splitResult[17]));
            m_AttachmentItemIDList.Add(int.Parse(splitResult[18]));
            m_AttachmentItemNumList.Add(int.Parse(splitResult[19]));
            mIsInit = true;
            // Clearing the row after the flag is set releases the text; Init cannot run again
            // because every getter checks mIsInit first.
            dataRow = string.Empty;
        }
		
        
    }
}
