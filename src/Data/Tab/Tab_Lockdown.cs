/*
 * Turns one tab-separated row of eight columns into typed properties. The row is parsed all at
 * once in Load or, when DataProvider.IsDelayLoad is set, on the first read of any property other
 * than Id. Load, the getters and Init share two fields: the kept raw row and the mIsInit flag that
 * records whether the columns have been parsed.
 */
using System;

namespace Shark
{
    public class Tab_Lockdown : IDataUnit
    {
        #region Id

        private int m_Id;

        /// <summary>
        /// ID
        /// </summary>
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

        #endregion

        #region Name

        private string m_Name;

        

        public string Name
        {
            get
            {
                // In delayed mode, the first read of any non-Id property parses all remaining
                // columns, not just this one.
                if (!mIsInit) Init();
                return m_Name;
            }
            set
            {
                // Setting a value does not set mIsInit, so in delayed mode a later first read
                // still runs Init and replaces the value with the row's column.
                m_Name = value;
            }
        }

        #endregion

        #region TipsType

        private string m_TipsType;

        

        public string TipsType
        {
            get
            {
                if (!mIsInit) Init();
                return m_TipsType;
            }
            set
            {
                m_TipsType = value;
            }
        }

        #endregion

        #region Money

        private int m_Money;

        

        public int Money
        {
            get
            {
                if (!mIsInit) Init();
                return m_Money;
            }
            set
            {
                m_Money = value;
            }
        }

        #endregion

        #region SendLicense

        private int m_SendLicense;

        

        public int SendLicense
        {
            get
            {
                if (!mIsInit) Init();
                return m_SendLicense;
            }
            set
            {
                m_SendLicense = value;
            }
        }

        #endregion

        #region ItemCount

        private int m_ItemCount;

        

        public int ItemCount
        {
            get
            {
                if (!mIsInit) Init();
                return m_ItemCount;
            }
            set
            {
                m_ItemCount = value;
            }
        }

        #endregion

        #region CanSendChannel

        private string m_CanSendChannel;

        

        public string CanSendChannel
        {
            get
            {
                if (!mIsInit) Init();
                return m_CanSendChannel;
            }
            set
            {
                m_CanSendChannel = value;
            }
        }

        #endregion

        #region CanNotSendChannel

        private string m_CanNotSendChannel;

        

        public string CanNotSendChannel
        {
            get
            {
                if (!mIsInit) Init();
                return m_CanNotSendChannel;
            }
            set
            {
                m_CanNotSendChannel = value;
            }
        }

        #endregion



        #region IDataUnit接口实现

        public void Load(string dataRow)
        {
            // Delayed mode keeps the row and parses only the id, so lookups by id work without
            // parsing the other columns.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The id is the text before the first tab, so "7\tA\tB..." gives "7". A row
                // without a tab makes IndexOf return -1, and Substring throws.
                m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // The row needs at least eight columns; fewer throw IndexOutOfRangeException and extra
            // ones are ignored. A non-numeric Money, SendLicense or ItemCount makes int.Parse
            // throw.
            string[] splitResult = dataRow.Split('\t');
            m_Id = int.Parse(splitResult[0]);
            m_Name = splitResult[1];
            m_TipsType = splitResult[2];
            m_Money = int.Parse(splitResult[3]);
            m_SendLicense = int.Parse(splitResult[4]);
            m_ItemCount = int.Parse(splitResult[5]);
            m_CanSendChannel = splitResult[6];
            m_CanNotSendChannel = splitResult[7];
            mIsInit = true;
        }

        /// <summary>
        /// Reads Id, which never calls Init, so it stays cheap in delayed mode.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        #endregion

        private string dataRow = string.Empty;
        private bool mIsInit = false;

		/// <summary>
		/// Parses columns 1 to 7 from the kept row; column 0 was already read by Load.
		/// </summary>
		private void Init()
        {
            string[] splitResult = dataRow.Split('\t');
            m_Name = splitResult[1];
            m_TipsType = splitResult[2];
            m_Money = int.Parse(splitResult[3]);
            m_SendLicense = int.Parse(splitResult[4]);
            m_ItemCount = int.Parse(splitResult[5]);
            m_CanSendChannel = splitResult[6];
            m_CanNotSendChannel = splitResult[7];
            mIsInit = true;
            // Releasing the raw row after parsing frees its text, and mIsInit keeps Init from
            // running again.
            dataRow = string.Empty;
        }
		
        
    }
}
