/*
 * Represents one tab-separated row with an Id, a Name string and six integer columns, parsed
 * either at once or on first access. Load reads the Id from column 0 in both branches. When
 * DataProvider.IsDelayLoad is true, it stores the row and leaves the other seven columns for Init,
 * which every getter except Id runs before returning its field. mIsInit marks the row as parsed,
 * and dataRow holds the unparsed text until then.
 */
namespace Shark
{
	using System;
		
    public class Tab_GodWordBase : IDataUnit
	{
		/// <summary>
		/// ID
		/// </summary>
		private Int32 m_Id;
		public Int32 Id
		{
			get
			{
				// Load sets Id in both branches, so no Init check is needed.
				return m_Id;
			}
            set
            {
             	m_Id = value;   
            }
		}
		/// <summary>
		/// 名称
		/// </summary>
		private string m_Name;
		public string Name
		{
			get{
                if (!mIsInit) Init();
				return m_Name;
            }
            set	{
             	m_Name = value;   
            }
		}
		/// <summary>
		/// 说明文字ID
		/// </summary>
		private Int32 m_HintID;
		public Int32 HintID
		{
			get{
                if (!mIsInit) Init();
				return m_HintID;
            }
            set	{
             	m_HintID = value;   
            }
		}
		/// <summary>
		/// 进阶碎片合成上限
		/// </summary>
		private Int32 m_AdvancedLimit;
		public Int32 AdvancedLimit
		{
			get{
                if (!mIsInit) Init();
				return m_AdvancedLimit;
            }
            set	{
             	m_AdvancedLimit = value;   
            }
		}
		/// <summary>
		/// 穿戴等级下限
		/// </summary>
		private Int32 m_EquipLevel;
		public Int32 EquipLevel
		{
			get{
                if (!mIsInit) Init();
				return m_EquipLevel;
            }
            set	{
             	m_EquipLevel = value;   
            }
		}
		/// <summary>
		/// 灵魂宝石合成上限
		/// </summary>
		private Int32 m_DiamondCompoundLimit;
		public Int32 DiamondCompoundLimit
		{
			get{
                if (!mIsInit) Init();
				return m_DiamondCompoundLimit;
            }
            set	{
             	m_DiamondCompoundLimit = value;   
            }
		}
		/// <summary>
		/// 激活或升级麒麟副本ID
		/// </summary>
		private Int32 m_CopySceneID;
		public Int32 CopySceneID
		{
			get{
                if (!mIsInit) Init();
				return m_CopySceneID;
            }
            set	{
             	m_CopySceneID = value;   
            }
		}
		/// <summary>
		/// 激活或升级麒麟副本MissionId
		/// </summary>
		private Int32 m_CopySceneMissionId;
		public Int32 CopySceneMissionId
		{
			get{
                if (!mIsInit) Init();
				return m_CopySceneMissionId;
            }
            set	{
             	m_CopySceneMissionId = value;   
            }
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
 
		public void Load(string dataRow)
		{
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The Id is the text before the first tab: for "40\tName\t..." this parses 40.
                m_Id = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
    			string [] splitArray = dataRow.Split(new char[]{'\t'});
			    m_Id = Int32.Parse(splitArray[0]);
			    // Name is stored as the raw column text, without parsing or trimming.
			    m_Name = splitArray[1];
			    m_HintID = Int32.Parse(splitArray[2]);
			    m_AdvancedLimit = Int32.Parse(splitArray[3]);
			    m_EquipLevel = Int32.Parse(splitArray[4]);
			    m_DiamondCompoundLimit = Int32.Parse(splitArray[5]);
			    m_CopySceneID = Int32.Parse(splitArray[6]);
			    m_CopySceneMissionId = Int32.Parse(splitArray[7]);
			
              mIsInit = true;
            }
		}

        /// <summary>
        /// Returns Id directly, so a lookup by key never forces the lazy parse.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Column indices match the eager branch of Load for columns 1 to 7. A row with fewer than
        /// eight columns throws IndexOutOfRangeException here, on the first property read rather
        /// than at Load.
        /// </summary>
        void Init() 
        {
			string [] splitArray = dataRow.Split(new char[]{'\t'});
			m_Name = splitArray[1];
			m_HintID = Int32.Parse(splitArray[2]);
			m_AdvancedLimit = Int32.Parse(splitArray[3]);
			m_EquipLevel = Int32.Parse(splitArray[4]);
			m_DiamondCompoundLimit = Int32.Parse(splitArray[5]);
			m_CopySceneID = Int32.Parse(splitArray[6]);
			m_CopySceneMissionId = Int32.Parse(splitArray[7]);
			
            mIsInit = true;
            // Clearing dataRow after setting mIsInit releases the raw text, and Init does not run
            // again for this instance.
            dataRow = string.Empty;
        }
	}
}
