/*
 * Turns one tab-separated text row into a record of fifteen typed columns, keyed by the integer in
 * column 0. Load either parses every column at once or, when DataProvider.IsDelayLoad is set,
 * keeps the raw row and parses only the key. In the delayed case, the first read of any other
 * property calls Init, which parses columns 1 to 14 from the kept row. The private fields dataRow
 * and mIsInit carry this state between Load, the getters and Init, so Load has to run before any
 * non-key getter is read.
 */
using System;
using System.Xml.Serialization;
using Shark;

namespace Shark
{
    public class Tab_JuLingCSbase : IDataUnit
    {
        #region properties
        private int m_ID;
        /// <summary>
        /// The key getter never calls Init, so reading ID or GetId leaves a delay-loaded row
        /// unparsed.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }   //==>ID

        private string m_CSName;
        public string CSName
        {
            // Every non-key getter follows this pattern: the first read after a delayed Load
            // parses the whole stored row, so reading any one property fills all of them. Setters
            // do not set mIsInit, so under delayed load a value assigned before the first read is
            // replaced by the parsed column when Init runs.
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_CSName; 
            }
            set { m_CSName = value; }
        }   //==>副本名称

        /// <summary>
        /// Parsed with long.Parse, so this column accepts values above Int32.MaxValue, for example
        /// 3000000000.
        /// </summary>
        private long m_TotalExp;
        public long TotalExp
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_TotalExp; 
            }
            set { m_TotalExp = value; }
        }   //==>通关经验

        private int m_Totaljifen;
        public int Totaljifen
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_Totaljifen; 
            }
            set { m_Totaljifen = value; }
        }   //==>通关积分

        private int m_MopUpLockId;
        public int MopUpLockId
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_MopUpLockId; 
            }
            set { m_MopUpLockId = value; }
        }   //==>关联锁

        private int m_BossType;
        public int BossType
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_BossType; 
            }
            set { m_BossType = value; }
        }   //==>Boss类型

        private int m_TotalStage;
        public int TotalStage
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_TotalStage; 
            }
            set { m_TotalStage = value; }
        }   //==>副本总层数

        private int m_FlushTime;
        public int FlushTime
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_FlushTime; 
            }
            set { m_FlushTime = value; }
        }   //==>刷新时间

        private int m_CopySceneId;
        public int CopySceneId
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_CopySceneId; 
            }
            set { m_CopySceneId = value; }
        }   //==>对应的场景ID

        private string m_TowerName;
        public string TowerName
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_TowerName; 
            }
            set { m_TowerName = value; }
        }   //==>副本描述

        private int m_FuLingId;
        public int FuLingId
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_FuLingId; 
            }
            set { m_FuLingId = value; }
        }   //==>副本扫荡次数

        private string m_LimitDesc;
        public string LimitDesc
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_LimitDesc; 
            }
            set { m_LimitDesc = value; }
        }   //==>角色要求描述

        private int m_TimeLimit;
        public int TimeLimit
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_TimeLimit; 
            }
            set { m_TimeLimit = value; }
        }   //==>副本限时 秒.秒内完成此副本获得的积分翻倍

        private string m_RankDesc;
        public string RankDesc
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_RankDesc; 
            }
            set { m_RankDesc = value; }
        }   //==>结算面板-副本积分说明

        private int m_UIModelId;
        public int UIModelId
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_UIModelId; 
            }
            set { m_UIModelId = value; }
        }   //==>场景加载模型ID

        #endregion

        /// <summary>
        /// Expects at least fifteen tab-separated columns. Extra columns are ignored, and fewer
        /// make values[14] throw IndexOutOfRangeException in whichever branch parses them.
        /// </summary>
        public void Load(string dataRow)
        {

            // Delayed branch: only the text before the first tab is parsed. For "101\tName\t..."
            // IndexOf returns 3 and Substring(0, 3) gives "101". A row with no tab makes IndexOf
            // return -1, and Substring then throws.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                m_ID = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                // Eager branch: this parses everything and sets mIsInit, so no getter calls Init
                // for this record. An empty or non-numeric cell in a numeric column throws
                // FormatException.
                string[] values = dataRow.Split('\t');

                m_ID = int.Parse(values[0]);
                m_CSName = values[1];
                m_TotalExp = long.Parse(values[2]);
                m_Totaljifen = int.Parse(values[3]);
                m_MopUpLockId = int.Parse(values[4]);
                m_BossType = int.Parse(values[5]);
                m_TotalStage = int.Parse(values[6]);
                m_FlushTime = int.Parse(values[7]);
                m_CopySceneId = int.Parse(values[8]);
                m_TowerName = values[9];
                m_FuLingId = int.Parse(values[10]);
                m_LimitDesc = values[11];
                m_TimeLimit = int.Parse(values[12]);
                m_RankDesc = values[13];
                m_UIModelId = int.Parse(values[14]);
                mIsInit = true;
            }
        }
    public int GetId()
    {
        return ID;
    }

    	/// <summary>
    	/// Reached only from a getter while mIsInit is false. If Load never ran, dataRow is empty,
    	/// Split yields one element and values[1] throws. If a parse throws partway, mIsInit stays
    	/// false and dataRow is kept, so the next getter parses again.
    	/// </summary>
    	private void Init()
	{
		string[] values = dataRow.Split('\t');

		  m_CSName = values[1];
		  m_TotalExp = long.Parse(values[2]);
		  m_Totaljifen = int.Parse(values[3]);
		  m_MopUpLockId = int.Parse(values[4]);
		  m_BossType = int.Parse(values[5]);
		  m_TotalStage = int.Parse(values[6]);
		  m_FlushTime = int.Parse(values[7]);
		  m_CopySceneId = int.Parse(values[8]);
		  m_TowerName = values[9];
		  m_FuLingId = int.Parse(values[10]);
		  m_LimitDesc = values[11];
		  m_TimeLimit = int.Parse(values[12]);
		  m_RankDesc = values[13];
		  m_UIModelId = int.Parse(values[14]);
		  mIsInit = true;
		  // mIsInit is already true at this point, so the emptied row is never split again.
		  // Clearing it drops the text once every field holds its value.
		  dataRow = string.Empty;
	}

	/// <summary>
	/// Holds the raw row from a delayed Load until Init has parsed it.
	/// </summary>
	private string dataRow = string.Empty;
	private bool mIsInit = false;
    }
}
