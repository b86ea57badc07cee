/*
 * Holds one row of eight tab-separated int columns: an ID and seven values read by fixed column
 * index. With DataProvider.IsDelayLoad off, Load parses the whole row and marks it initialized.
 * With it on, Load parses only ID and keeps the row, and the first read of any other property
 * calls Init, which parses columns 1 to 7 and drops the row.
 */
using System;

namespace Shark
{
    public class Tab_MondayLuckDrawMissions : IDataUnit
    {
        private int m_ID ;
        private int m_StrId ;
        private int m_RewardCount ;
        private int m_TypeParam ;
        private int m_FunctionId ;
        private int m_RefreshType ;
        private int m_UIInfoId ;
        private int m_Param ;
        public int ID
        {
            // Load sets m_ID in both modes, so this getter needs no Init check.
            get { return m_ID; }
		    set { m_ID = value; }
        }
        public int StrId
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_StrId; 
            }
		    set { m_StrId = value; }
        }
        public int RewardCount
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_RewardCount; 
            }
		    set { m_RewardCount = value; }
        }
        public int TypeParam
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_TypeParam; 
            }
		    set { m_TypeParam = value; }
        }
        public int FunctionId
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_FunctionId; 
            }
		    set { m_FunctionId = value; }
        }
        public int RefreshType
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_RefreshType; 
            }
		    set { m_RefreshType = value; }
        }
        public int UIInfoId
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_UIInfoId; 
            }
		    set { m_UIInfoId = value; }
        }
        public int Param
        {
            get
            { 
            	if(!mIsInit) Init();
                return m_Param; 
            }
		    set { m_Param = value; }
        }
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Substring throws when the row has no tab, since IndexOf returns -1.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] content = dataRow.Split('\t');
            m_ID = int.Parse(content[0]);
            // Column order: 1 StrId, 2 RewardCount, 3 TypeParam, 4 FunctionId, 5 RefreshType, 6
            // UIInfoId, 7 Param; Init must read the same indexes, or values will differ by load
            // mode.
            m_StrId = int.Parse(content[1]);
            m_RewardCount = int.Parse(content[2]);
            m_TypeParam = int.Parse(content[3]);
            m_FunctionId = int.Parse(content[4]);
            m_RefreshType = int.Parse(content[5]);
            m_UIInfoId = int.Parse(content[6]);
            m_Param = int.Parse(content[7]);
            // Set last, so a parse exception above leaves the instance uninitialized.
            mIsInit = true;
        }
        public int GetId()
        {
            return ID; 
        }
        private void Init()
        {
            // Uses the row stored by Load; a row shorter than eight columns throws
            // IndexOutOfRangeException.
            string[] content = dataRow.Split('\t');
            m_StrId = int.Parse(content[1]);
            m_RewardCount = int.Parse(content[2]);
            m_TypeParam = int.Parse(content[3]);
            m_FunctionId = int.Parse(content[4]);
            m_RefreshType = int.Parse(content[5]);
            m_UIInfoId = int.Parse(content[6]);
            m_Param = int.Parse(content[7]);
            mIsInit = true;
            // Clears the stored row after all seven values are parsed; mIsInit stops any later
            // getter from reaching Init.
            dataRow = string.Empty;
        }

    }
} 
