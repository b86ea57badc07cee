/*
 * Parses one row of five tab-separated integers: an ID in column 0, then FunctionBaseId,
 * BroadcastParam, BroadCastParamSec and BroadcastID from columns 1 to 4. Load parses everything
 * unless DataProvider.IsDelayLoad is set. In that case it keeps the row and reads only the ID, and
 * the first read of any other property runs Init, which parses columns 1-4 and discards the row.
 */
using System;
namespace Shark
{
//////////////////////////////////////////////////////////////////
////自动生成文件请勿手动修改/////
/////////////////////////////////////////////////////////////
    public class Tab_FunctionBroadCast:IDataUnit
    {
        private int m_ID;
        private int m_FunctionBaseId;
        private int m_BroadcastParam;
        private int m_BroadCastParamSec;
        private int m_BroadcastID;
        public int ID
        {
            get {return m_ID;}
            set{ m_ID=value;}

        }

        /// <summary>
        /// Getters other than ID parse lazily. A setter used before the first read is overwritten
        /// when Init runs.
        /// </summary>
        public int FunctionBaseId
        {
            get {
                if (!mIsInit) Init();
                return m_FunctionBaseId;
            }
            set{ m_FunctionBaseId=value;}

        }

        public int BroadcastParam
        {
            get {
                if (!mIsInit) Init();
                return m_BroadcastParam;
            }
            set{ m_BroadcastParam=value;}

        }

        public int BroadCastParamSec
        {
            get {
                if (!mIsInit) Init();
                return m_BroadCastParamSec;
            }
            set{ m_BroadCastParamSec=value;}

        }

        public int BroadcastID
        {
            get {
                if (!mIsInit) Init();
                return m_BroadcastID;
            }
            set{ m_BroadcastID=value;}

        }



        private string dataRow=string.Empty;
        private bool mIsInit=false;
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow=dataRow;
                // A row without a tab makes IndexOf return -1, and Substring(0, -1) throws
                // ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }else
            {
                string[] dataArr = dataRow.Split('\t');
                m_ID= int.Parse(dataArr[0]);
                m_FunctionBaseId= int.Parse(dataArr[1]);
                m_BroadcastParam= int.Parse(dataArr[2]);
                m_BroadCastParamSec= int.Parse(dataArr[3]);
                m_BroadcastID= int.Parse(dataArr[4]);
                mIsInit=true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Index 0 is skipped because Load already set m_ID.
            string[] dataArr = dataRow.Split('\t');
                m_FunctionBaseId= int.Parse(dataArr[1]);
                m_BroadcastParam= int.Parse(dataArr[2]);
                m_BroadCastParamSec= int.Parse(dataArr[3]);
                m_BroadcastID= int.Parse(dataArr[4]);
            mIsInit=true;
            dataRow = string.Empty;
    }

	}
}
