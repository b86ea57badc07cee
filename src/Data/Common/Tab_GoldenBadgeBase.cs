/*
 * Represents one badge row of five tab-separated columns: Id, two strings (Name and NameSprite)
 * and two battle power integers. Load parses the Id in every case. The other four columns come
 * either from Load directly or, when DataProvider.IsDelayLoad is true, from Init on first access.
 */
namespace Shark
{
	using System;
		
    public class Tab_GoldenBadgeBase : IDataUnit
	{
		/// <summary>
		/// id
		/// </summary>
		private Int32 m_Id;
		public Int32 Id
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
		/// 名称图片
		/// </summary>
		private string m_NameSprite;
		public string NameSprite
		{
			get{
                if (!mIsInit) Init();
				return m_NameSprite;
            }
            set	{
             	m_NameSprite = value;   
            }
		}
		/// <summary>
		/// 激活战力
		/// </summary>
		private Int32 m_ActivateBattlePower;
		public Int32 ActivateBattlePower
		{
			get{
                if (!mIsInit) Init();
				return m_ActivateBattlePower;
            }
            set	{
             	m_ActivateBattlePower = value;   
            }
		}
		/// <summary>
		/// 升1级战力
		/// </summary>
		private Int32 m_LevelBattlePower;
		public Int32 LevelBattlePower
		{
			get{
                if (!mIsInit) Init();
				return m_LevelBattlePower;
            }
            set	{
             	m_LevelBattlePower = value;   
            }
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
 
		public void Load(string dataRow)
		{
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row whose first column is not a valid integer fails here, at Load, even in
                // delay mode; errors in the other columns surface later, in Init.
                m_Id = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
    			string [] splitArray = dataRow.Split(new char[]{'\t'});
			    m_Id = Int32.Parse(splitArray[0]);
			    m_Name = splitArray[1];
			    // NameSprite is stored unparsed, exactly as the column text.
			    m_NameSprite = splitArray[2];
			    m_ActivateBattlePower = Int32.Parse(splitArray[3]);
			    m_LevelBattlePower = Int32.Parse(splitArray[4]);
			
              mIsInit = true;
            }
		}

        public int GetId()
        {
            // Returns Id without forcing Init.
            return Id;
        }

        /// <summary>
        /// Reads columns 1 to 4 by the same indices as the eager branch; mIsInit then stops Init
        /// from running again.
        /// </summary>
        void Init() 
        {
			string [] splitArray = dataRow.Split(new char[]{'\t'});
			m_Name = splitArray[1];
			m_NameSprite = splitArray[2];
			m_ActivateBattlePower = Int32.Parse(splitArray[3]);
			m_LevelBattlePower = Int32.Parse(splitArray[4]);
			
            mIsInit = true;
            dataRow = string.Empty;
        }
	}
}
