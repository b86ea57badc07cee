/*
 * Holds one tab-separated scene boss row keyed by Id, made of integer columns plus three float
 * columns. Load parses everything at once or, when DataProvider.IsDelayLoad is set, stores the raw
 * row and parses only Id. The first getter other than Id then runs Init, which splits the stored
 * row, fills the fields and clears the row.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_SceneBoss : IDataUnit
    {
        private int m_Id;
		private int m_SceneId;
		private int m_RoleBaseId;
		private float m_PosX;
		private float m_PosZ;
		private float m_FaceDir;
		private int m_RefreshType;
		private int m_RefreshTime;
		private int m_ExistTime;

        public int Id
        {
            get { return m_Id; }
			set { m_Id = value; } 
        }

		public int SceneId
        {
            get { if(!mIsInit)Init();return m_SceneId ; }
			set { m_SceneId = value; } 
        }
		public int RoleBaseId
        {
            get { if(!mIsInit)Init();return m_RoleBaseId ; }
			set { m_RoleBaseId = value; } 
        }
		public float PosX
        {
            get { if(!mIsInit)Init();return m_PosX ; }
			set { m_PosX = value; } 
        }
		public float PosZ
        {
            get { if(!mIsInit)Init();return m_PosZ ; }
			set { m_PosZ = value; } 
        }
		public float FaceDir
        {
            get { if(!mIsInit)Init();return m_FaceDir ; }
			set { m_FaceDir = value; } 
        }
		public int RefreshType
        {
            get { if(!mIsInit)Init();return m_RefreshType ; }
			set { m_RefreshType = value; } 
        }
		public int RefreshTime
        {
            get { if(!mIsInit)Init();return m_RefreshTime ; }
			set { m_RefreshTime = value; } 
        }
		public int ExistTime
        {
            get { if(!mIsInit)Init();return m_ExistTime ; }
			set { m_ExistTime = value; } 
        }


        /// <summary>
        /// 转换tab配置为数据对象
        /// </summary>
        /// <param name="dataRow">Tab配置表的一行数据</param>
        public void Load(string dataRow)
        {
            // 如果开启了延迟加载
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here, so "1001\t..." gives 1001,
                // and Id and GetId are available without a full split.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
               
            }
            else
            {
                string[] val = dataRow.Split('\t');
                m_Id = int.Parse(val[0]);
                        m_SceneId = int.Parse(val[1]);
                m_RoleBaseId = int.Parse(val[2]);
                // Floats are parsed with the invariant culture, so "12.5" reads as twelve and a
                // half whatever the server locale is. The int columns use int.Parse without a
                // culture argument.
                m_PosX = float.Parse(val[3], CultureInfo.InvariantCulture);
                m_PosZ = float.Parse(val[4], CultureInfo.InvariantCulture);
                m_FaceDir = float.Parse(val[5], CultureInfo.InvariantCulture);
                // Columns 6 to 8 are integers. A row with fewer than nine columns throws
                // IndexOutOfRangeException before mIsInit is set.
                m_RefreshType = int.Parse(val[6]);
                m_RefreshTime = int.Parse(val[7]);
                m_ExistTime = int.Parse(val[8]);
 
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private string dataRow = string.Empty;

        private bool mIsInit = false;

        /// <summary>
        /// 延迟加载实体类属性值（当且仅当该类属性首次使用时调用）
        /// </summary>
        private void Init()
        {
            // 延迟加载
            string[] val = dataRow.Split('\t');

                        // Column 0 is skipped because Load already stored it in m_Id, and the
                        // indices here must match the eager branch.
                        m_SceneId = int.Parse(val[1]);
                m_RoleBaseId = int.Parse(val[2]);
                m_PosX = float.Parse(val[3], CultureInfo.InvariantCulture);
                m_PosZ = float.Parse(val[4], CultureInfo.InvariantCulture);
                m_FaceDir = float.Parse(val[5], CultureInfo.InvariantCulture);
                m_RefreshType = int.Parse(val[6]);
                m_RefreshTime = int.Parse(val[7]);
                m_ExistTime = int.Parse(val[8]);
 
            // After this, later getters see mIsInit and return the cached fields, and the cleared
            // row string can be collected.
            mIsInit = true;
            this.dataRow = string.Empty;
        }

    }
}
