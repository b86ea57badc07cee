/*
 * Holds one robot row of four int columns: the key, a face id, a hair model id and a default
 * character model id. Load parses all four. With DataProvider.IsDelayLoad set, it parses only the
 * key and leaves the others to Init, which the FaceId, HairModelId and DefultCharModel getters
 * call on first use.
 */
using System;
using Shark;
using ShareCacheData;

namespace Shark
{
	//ID	FaceId	HairModelId	DefultCharModel
	


	/// <summary>
	/// 机器人数据
	/// </summary>
	public class Tab_Robot : IDataUnit
	{

        #region 数据项

        /// <summary>
        /// Parsed in both branches of Load, so the Id getter and GetId never trigger Init.
        /// </summary>
        private int m_Id;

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

        private int m_FaceId;

        public int FaceId
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_FaceId;
            }
            set
            {
                m_FaceId = value;
            }
        }

        private int m_HairModelId;

        public int HairModelId
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_HairModelId;
            }
            set
            {
                m_HairModelId = value;
            }
        }

        private int m_DefultCharModel;

        public int DefultCharModel
        {
            get
            {
                if (!mIsInit)
                    Init();


                return m_DefultCharModel;
            }
            set
            {
                m_DefultCharModel = value;
            }
        }



        #endregion
        /// <summary>
        /// Keeps the line after a delayed Load so Init can split it later; it is emptied once Init
        /// is done.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')) );
                return;
            }


                // Needs at least four cells, and each must be a decimal int within Int32 range, or
                // int.Parse throws.
                string[] a = dataRow.Split('\t');
                              m_Id = int.Parse(a[0]);

                      m_FaceId = int.Parse(a[1]);

                      m_HairModelId = int.Parse(a[2]);

                      m_DefultCharModel = int.Parse(a[3]);
                mIsInit = true;
        }

        #region Index索引

        /// <summary>
        /// 只有全局表(比如SysConfig.tab)才有ID,一般业务表是没有ID的 
        /// </summary>
        /// <returns></returns>
        public int GetId()
        {
            return Id;
        }
        
        #endregion

        void Init()
        {

            // Column 0 is skipped here because m_Id already holds it.
            string[] a = dataRow.Split('\t');
                


                      m_FaceId = int.Parse(a[1]);

                      m_HairModelId = int.Parse(a[2]);

                      m_DefultCharModel = int.Parse(a[3]);
                mIsInit = true;
            dataRow = string.Empty;
        }
    };

    /// <summary>
    /// Empty subclass that fixes the type argument of DataInstance for this row class; all
    /// behaviour comes from the base class.
    /// </summary>
    public class Tab_RobotProvider : DataInstance<Tab_Robot>
    {
    };
}
