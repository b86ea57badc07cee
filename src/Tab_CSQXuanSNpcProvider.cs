/*
 * Parses one tab-separated row into an NPC record: a name, scene and data ids, a position, a
 * facing value and a group id. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is true, keeps the raw row and parses only the id. In that case the
 * first read of any other property calls Init, which fills all the remaining fields together.
 * Tab_CSQXuanSNpcProvider adds nothing of its own over DataInstance.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// 作用于储存九玄山NPc数据的地方
    /// </summary>
    public class Tab_CSQXuanSNpc:IDataUnit
    {
		private int m_Id;
		/// <summary>
		/// Load fills Id on both of its paths, so this getter never needs Init.
		/// </summary>
		public int Id
		{
			get { return m_Id; }
		    set {m_Id = value;}
		}
	
		private string m_Name;
		public string Name
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_Name;
			}
		    set {m_Name = value;}
		}
	
		private int m_SceneID;
		public int SceneID
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_SceneID;
			}
		    set {m_SceneID = value;}
		}
	
		private int m_DataID;
		public int DataID
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_DataID;
			}
		    set {m_DataID = value;}
		}
	
		private float m_PosX;
		public float PosX
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_PosX;
			}
		    set {m_PosX = value;}
		}
	
		private float m_PosY;
		public float PosY
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_PosY;
			}
		    set {m_PosY = value;}
		}
	
		private float m_PosZ;
		public float PosZ
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_PosZ;
			}
		    set {m_PosZ = value;}
		}
	
		private float m_FaceDirection;
		public float FaceDirection
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_FaceDirection;
			}
		    set {m_FaceDirection = value;}
		}
	
		private int m_GroupID;
		public int GroupID
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_GroupID;
			}
		    set {m_GroupID = value;}
		}
    
        /// <summary>
        /// 备份原始数据
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Every lazy getter reads this flag; false means dataRow still holds unparsed columns.
        /// Load's eager path and Init both set it to true.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                // Keeps the whole row for Init, then parses only the id, so the row must contain a
                // tab. For "7\tGuard\t..." the id is 7; with no tab, IndexOf returns -1 and
                // Substring throws.
                this.dataRow = dataRow;
                //仅加载ID
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
             // Expects at least nine columns in this order; extra columns are ignored and a
             // missing one throws IndexOutOfRangeException.
             string[] datas = dataRow.Split('\t');
			m_Id = int.Parse(datas[0]);
			m_Name = datas[1];
			m_SceneID = int.Parse(datas[2]);
			m_DataID = int.Parse(datas[3]);
			// InvariantCulture makes "1.5" read as 1.5 whatever the device locale.
			m_PosX = float.Parse(datas[4], CultureInfo.InvariantCulture);
			m_PosY = float.Parse(datas[5], CultureInfo.InvariantCulture);
			m_PosZ = float.Parse(datas[6], CultureInfo.InvariantCulture);
			m_FaceDirection = float.Parse(datas[7], CultureInfo.InvariantCulture);
			m_GroupID = int.Parse(datas[8]);
			mIsInit = true;
        }

    
        //按需加载字段
        #region DelayLoad
        private void Init()
        {
            // The first getter on a delayed row calls this; it splits the row again and skips
            // column 0, because Load already set m_Id.
            string[] datas = dataRow.Split('\t');
			m_Name = datas[1];
			m_SceneID = int.Parse(datas[2]);
			m_DataID = int.Parse(datas[3]);
			m_PosX = float.Parse(datas[4], CultureInfo.InvariantCulture);
			m_PosY = float.Parse(datas[5], CultureInfo.InvariantCulture);
			m_PosZ = float.Parse(datas[6], CultureInfo.InvariantCulture);
			m_FaceDirection = float.Parse(datas[7], CultureInfo.InvariantCulture);
			m_GroupID = int.Parse(datas[8]);
			mIsInit = true;
            // Releases the stored row once it is parsed; mIsInit, already true, stops later
            // getters from splitting it again.
            dataRow = string.Empty;
        }
        #endregion

		public int GetId()
        {
		  return Id;
        }

	}
    public class Tab_CSQXuanSNpcProvider:DataInstance<Tab_CSQXuanSNpc>
	{
	}
	 
}
