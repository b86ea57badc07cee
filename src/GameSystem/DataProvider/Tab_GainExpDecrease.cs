/*
 * Maps a scene ID in column 0 to an Exp integer in column 1 from one tab-separated row. Exp is
 * parsed either in Load or, when DataProvider.IsDelayLoad is set, on the first Exp read through
 * Init.
 */
using System;
namespace Shark
{
//////////////////////////////////////////////////////////////////
////自动生成文件请勿手动修改/////
/////////////////////////////////////////////////////////////
    public class Tab_GainExpDecrease:IDataUnit
    {
        private int m_SceneID;
        private int m_Exp;
        /// <summary>
        /// SceneID is the key GetId returns, and reading it never triggers Init.
        /// </summary>
        public int SceneID
        {
            get {return m_SceneID;}
            set{ m_SceneID=value;}

        }

        public int Exp
        {
            get {
                if (!mIsInit) Init();
                return m_Exp;
            }
            set{ m_Exp=value;}

        }



        private string dataRow=string.Empty;
        private bool mIsInit=false;
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow=dataRow;
                // For "1001\t50" the first tab is at index 4, so the key is "1001", and Exp waits
                // for Init.
                m_SceneID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }else
            {
                string[] dataArr = dataRow.Split('\t');
                m_SceneID= int.Parse(dataArr[0]);
                m_Exp= int.Parse(dataArr[1]);
                mIsInit=true;
            }
        }

        public int GetId()
        {
            return SceneID;
        }

        private void Init()
        {
            string[] dataArr = dataRow.Split('\t');
                m_Exp= int.Parse(dataArr[1]);
            mIsInit=true;
            dataRow = string.Empty;
    }

	}
}
