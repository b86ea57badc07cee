/*
 * Parses a three-column tab-separated row into an id, a role base id and a scene id. Load fills
 * the two later values at once or, when DataProvider.IsDelayLoad is true, leaves them for Init to
 * fill on the first read.
 */
using System;

namespace Shark
{
	public class Tab_CopySceneLastShot:IDataUnit
	{
	    /// <summary>
	    /// Returns ID, which Load fills on both of its paths without Init.
	    /// </summary>
	    public int GetId()
        {
            return ID;
        }
		private int m_ID;
		public int ID
		{
			get { return m_ID; }
			set 
			{
				m_ID = value;
			}
		}

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Needs a tab after the id, or Substring throws.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] datas = dataRow.Split('\t');
			 		m_ID = int.Parse(datas[0]);
		m_RoleBaseID = int.Parse(datas[1]);
		m_SceneID = int.Parse(datas[2]);

			mIsInit = true;
        }

        private void Init()
        {
            // Skips column 0, since Load already set m_ID.
            string[] datas = dataRow.Split('\t');
            			m_RoleBaseID = int.Parse(datas[1]);
			m_SceneID = int.Parse(datas[2]);

            mIsInit = true;
            dataRow = string.Empty;
        }
		private int m_RoleBaseID;
		public int RoleBaseID
		{
			get 
		    {
 		             if (!mIsInit)
                      Init();
                 return m_RoleBaseID;
			}
			set 
			{
				m_RoleBaseID = value;
			}
		}

		private int m_SceneID;
		public int SceneID
		{
			get 
		    {
 		             if (!mIsInit)
                      Init();
                 return m_SceneID;
			}
			set 
			{
				m_SceneID = value;
			}
		}

	}
	public class Tab_CopySceneLastShotProvider : DataInstance<Tab_CopySceneLastShot>
	{
	}
}
