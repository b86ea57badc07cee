/*
 * Parses one tab-separated story-table row: a target position and radius, speaker, animation and
 * sound ids, a sprite name, story text, a page time, a next id, a role name and a flag. Load fills
 * everything at once unless DataProvider.IsDelayLoad is true. In that case only the id is parsed,
 * and the raw row is kept until a getter triggers Init, which parses the rest in one pass.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// 作用于剧情表的填充
    /// </summary>
    public class Tab_ClientStoryTable:IDataUnit
    {
		private int m_Id;
		/// <summary>
		/// Load always sets Id, so unlike the other properties it never triggers Init.
		/// </summary>
		public int Id
		{
			get { return m_Id; }
		    set {m_Id = value;}
		}
	
		private float m_TargetPosX;
		public float TargetPosX
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_TargetPosX;
			}
		    set {m_TargetPosX = value;}
		}
	
		private float m_TargetPosY;
		public float TargetPosY
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_TargetPosY;
			}
		    set {m_TargetPosY = value;}
		}
	
		private float m_TargetPosZ;
		public float TargetPosZ
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_TargetPosZ;
			}
		    set {m_TargetPosZ = value;}
		}
	
		private float m_TargetPosRadius;
		public float TargetPosRadius
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_TargetPosRadius;
			}
		    set {m_TargetPosRadius = value;}
		}
	
		private int m_SpeakerID;
		public int SpeakerID
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_SpeakerID;
			}
		    set {m_SpeakerID = value;}
		}
	
		private int m_AnimationID;
		public int AnimationID
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_AnimationID;
			}
		    set {m_AnimationID = value;}
		}
	
		private string m_SpriteName;
		public string SpriteName
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_SpriteName;
			}
		    set {m_SpriteName = value;}
		}
	
		private string m_Story;
		public string Story
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_Story;
			}
		    set {m_Story = value;}
		}
	
		private float m_NextPageTime;
		public float NextPageTime
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_NextPageTime;
			}
		    set {m_NextPageTime = value;}
		}
	
		private int m_SoundID;
		public int SoundID
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_SoundID;
			}
		    set {m_SoundID = value;}
		}
	
		private int m_NextId;
		public int NextId
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_NextId;
			}
		    set {m_NextId = value;}
		}
	
		private string m_RoleName;
		public string RoleName
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_RoleName;
			}
		    set {m_RoleName = value;}
		}
	
		private bool m_IsShowFakeObj;
		public bool IsShowFakeObj
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_IsShowFakeObj;
			}
		    set {m_IsShowFakeObj = value;}
		}
    
        /// <summary>
        /// 备份原始数据
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Guards all the lazy getters; the eager path of Load and Init both set it to true.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                // Keeps the row for Init and parses only the id, which needs a tab: "12\t0.5\t..."
                // yields 12, while a row with no tab makes Substring throw.
                this.dataRow = dataRow;
                //仅加载ID
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
             // Expects at least fourteen columns with the id first; missing trailing columns throw
             // IndexOutOfRangeException and extra ones are ignored.
             string[] datas = dataRow.Split('\t');
			m_Id = int.Parse(datas[0]);
			// Float columns use InvariantCulture, so a '.' decimal point parses the same in every
			// locale.
			m_TargetPosX = float.Parse(datas[1], CultureInfo.InvariantCulture);
			m_TargetPosY = float.Parse(datas[2], CultureInfo.InvariantCulture);
			m_TargetPosZ = float.Parse(datas[3], CultureInfo.InvariantCulture);
			m_TargetPosRadius = float.Parse(datas[4], CultureInfo.InvariantCulture);
			m_SpeakerID = int.Parse(datas[5]);
			m_AnimationID = int.Parse(datas[6]);
			m_SpriteName = datas[7];
			m_Story = datas[8];
			m_NextPageTime = float.Parse(datas[9], CultureInfo.InvariantCulture);
			m_SoundID = int.Parse(datas[10]);
			m_NextId = int.Parse(datas[11]);
			m_RoleName = datas[12];
			// The match ignores case: "true" or "TRUE" gives true, while "1", "yes" or an empty
			// cell gives false.
			m_IsShowFakeObj = datas[13].ToUpper().Equals("TRUE") ? true : false;
			mIsInit = true;
        }

    
        //按需加载字段
        #region DelayLoad
        private void Init()
        {
            // Splits the saved row again and skips column 0, because Load already parsed the id.
            string[] datas = dataRow.Split('\t');
			m_TargetPosX = float.Parse(datas[1], CultureInfo.InvariantCulture);
			m_TargetPosY = float.Parse(datas[2], CultureInfo.InvariantCulture);
			m_TargetPosZ = float.Parse(datas[3], CultureInfo.InvariantCulture);
			m_TargetPosRadius = float.Parse(datas[4], CultureInfo.InvariantCulture);
			m_SpeakerID = int.Parse(datas[5]);
			m_AnimationID = int.Parse(datas[6]);
			m_SpriteName = datas[7];
			m_Story = datas[8];
			m_NextPageTime = float.Parse(datas[9], CultureInfo.InvariantCulture);
			m_SoundID = int.Parse(datas[10]);
			m_NextId = int.Parse(datas[11]);
			m_RoleName = datas[12];
			m_IsShowFakeObj = datas[13].ToUpper().Equals("TRUE") ? true : false;
			mIsInit = true;
            // Drops the raw row after parsing; later getters see mIsInit true and return the
            // fields directly.
            dataRow = string.Empty;
        }
        #endregion

		/// <summary>
		/// Returns the same value as Id, which needs no Init.
		/// </summary>
		public int GetId()
        {
		  return Id;
        }

	}
    public class Tab_ClientStoryTableProvider:DataInstance<Tab_ClientStoryTable>
	{
	}
	 
}
