using System;
using UnityEngine;
using System.Collections.Generic;

namespace Shark 
{
    public class Tab_CopySceneStageDic : IDataUnit {
	 
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private int m_StageDic;
        public int StageDic
        {
            get { if(!mIsInit)Init(); return m_StageDic; }
            set { m_StageDic = value; }
        }

        private int m_StageTip;
        public int StageTip
        {
            get { if(!mIsInit)Init(); return m_StageTip; }
            set { m_StageTip = value; }
        }

        private int m_DicNum;
        public int DicNum
        {
            get { if(!mIsInit)Init(); return m_DicNum; }
            set { m_DicNum = value; }
        }

        private int m_Tips1Num;
        public int Tips1Num
        {
            get { if(!mIsInit)Init(); return m_Tips1Num; }
            set { m_Tips1Num = value; }
        }

        private string m_Titils;
        public string Titils
        {
            get { if(!mIsInit)Init(); return m_Titils; }
            set { m_Titils = value; }
        }

        private List<int> m_TipNumIDList = new List<int>();
        public List<int> TipNumIDList
        {
            get { if(!mIsInit)Init(); return m_TipNumIDList; }
            set { m_TipNumIDList = value; }
        }

        private int m_IconId;
        public int IconId
        {
            get { if(!mIsInit)Init(); return m_IconId; }
            set { m_IconId = value; }
        }

        private int m_DicInfoId;
        public int DicInfoId
        {
            get { if(!mIsInit)Init(); return m_DicInfoId; }
            set { m_DicInfoId = value; }
        }

        private int m_PlayStrDic;
        public int PlayStrDic
        {
            get { if(!mIsInit)Init(); return m_PlayStrDic; }
            set { m_PlayStrDic = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
			if(DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

            string[] dataRowValues = dataRow.Split('\t');

            m_ID = int.Parse(dataRowValues[0]);
            m_StageDic = int.Parse(dataRowValues[1]);
            m_StageTip = int.Parse(dataRowValues[2]);
            m_DicNum = int.Parse(dataRowValues[3]);
            m_Tips1Num = int.Parse(dataRowValues[4]);
            m_Titils = dataRowValues[5];
            m_TipNumIDList.Add(int.Parse(dataRowValues[6]));
            m_TipNumIDList.Add(int.Parse(dataRowValues[7]));
            m_TipNumIDList.Add(int.Parse(dataRowValues[8]));
            m_IconId = int.Parse(dataRowValues[9]);
            m_DicInfoId = int.Parse(dataRowValues[10]);
            m_PlayStrDic = int.Parse(dataRowValues[11]);
            mIsInit = true;
        }
        

        public int GetId()
        {
            return ID;
        }

        void Init(){
			string[] dataRowValues = dataRow.Split('\t');
				m_StageDic = int.Parse(dataRowValues[1]);
			m_StageTip = int.Parse(dataRowValues[2]);
			m_DicNum = int.Parse(dataRowValues[3]);
			m_Tips1Num = int.Parse(dataRowValues[4]);
			m_Titils = dataRowValues[5];
			m_TipNumIDList.Add(int.Parse(dataRowValues[6]));
			m_TipNumIDList.Add(int.Parse(dataRowValues[7]));
			m_TipNumIDList.Add(int.Parse(dataRowValues[8]));
			m_IconId = int.Parse(dataRowValues[9]);
			m_DicInfoId = int.Parse(dataRowValues[10]);
			m_PlayStrDic = int.Parse(dataRowValues[11]);


            mIsInit = true;
            dataRow = string.Empty;
    }
    }
}
