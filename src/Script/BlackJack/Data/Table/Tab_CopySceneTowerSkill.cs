using System;
using UnityEngine;
using System.Collections.Generic;

namespace Shark 
{
    public class Tab_CopySceneTowerSkill : IDataUnit {
	 
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        private List<int> m_KZSkillIdList = new List<int>();
        public List<int> KZSkillIdList
        {
            get { if(!mIsInit)Init(); return m_KZSkillIdList; }
            set { m_KZSkillIdList = value; }
        }

        private List<int> m_HLSkillIdList = new List<int>();
        public List<int> HLSkillIdList
        {
            get { if(!mIsInit)Init(); return m_HLSkillIdList; }
            set { m_HLSkillIdList = value; }
        }

        private List<int> m_CKSkillIdList = new List<int>();
        public List<int> CKSkillIdList
        {
            get { if(!mIsInit)Init(); return m_CKSkillIdList; }
            set { m_CKSkillIdList = value; }
        }

        private List<int> m_YJSkillIdList = new List<int>();
        public List<int> YJSkillIdList
        {
            get { if(!mIsInit)Init(); return m_YJSkillIdList; }
            set { m_YJSkillIdList = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
			if(DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}

            string[] dataRowValues = dataRow.Split('\t');

            m_Id = int.Parse(dataRowValues[0]);
            m_KZSkillIdList.Add(int.Parse(dataRowValues[1]));
            m_KZSkillIdList.Add(int.Parse(dataRowValues[2]));
            m_KZSkillIdList.Add(int.Parse(dataRowValues[3]));
            m_KZSkillIdList.Add(int.Parse(dataRowValues[4]));
            m_KZSkillIdList.Add(int.Parse(dataRowValues[5]));
            m_KZSkillIdList.Add(int.Parse(dataRowValues[6]));
            m_KZSkillIdList.Add(int.Parse(dataRowValues[7]));
            m_KZSkillIdList.Add(int.Parse(dataRowValues[8]));
            m_HLSkillIdList.Add(int.Parse(dataRowValues[9]));
            m_HLSkillIdList.Add(int.Parse(dataRowValues[10]));
            m_HLSkillIdList.Add(int.Parse(dataRowValues[11]));
            m_HLSkillIdList.Add(int.Parse(dataRowValues[12]));
            m_HLSkillIdList.Add(int.Parse(dataRowValues[13]));
            m_HLSkillIdList.Add(int.Parse(dataRowValues[14]));
            m_HLSkillIdList.Add(int.Parse(dataRowValues[15]));
            m_HLSkillIdList.Add(int.Parse(dataRowValues[16]));
            m_CKSkillIdList.Add(int.Parse(dataRowValues[17]));
            m_CKSkillIdList.Add(int.Parse(dataRowValues[18]));
            m_CKSkillIdList.Add(int.Parse(dataRowValues[19]));
            m_CKSkillIdList.Add(int.Parse(dataRowValues[20]));
            m_CKSkillIdList.Add(int.Parse(dataRowValues[21]));
            m_CKSkillIdList.Add(int.Parse(dataRowValues[22]));
            m_CKSkillIdList.Add(int.Parse(dataRowValues[23]));
            m_CKSkillIdList.Add(int.Parse(dataRowValues[24]));
            m_YJSkillIdList.Add(int.Parse(dataRowValues[25]));
            m_YJSkillIdList.Add(int.Parse(dataRowValues[26]));
            m_YJSkillIdList.Add(int.Parse(dataRowValues[27]));
            m_YJSkillIdList.Add(int.Parse(dataRowValues[28]));
            m_YJSkillIdList.Add(int.Parse(dataRowValues[29]));
            m_YJSkillIdList.Add(int.Parse(dataRowValues[30]));
            m_YJSkillIdList.Add(int.Parse(dataRowValues[31]));
            m_YJSkillIdList.Add(int.Parse(dataRowValues[32]));
            mIsInit = true;
        }
        

        public int GetId()
        {
            return Id;
        }

        void Init(){
			string[] dataRowValues = dataRow.Split('\t');
				m_KZSkillIdList.Add(int.Parse(dataRowValues[1]));
			m_KZSkillIdList.Add(int.Parse(dataRowValues[2]));
			m_KZSkillIdList.Add(int.Parse(dataRowValues[3]));
			m_KZSkillIdList.Add(int.Parse(dataRowValues[4]));
			m_KZSkillIdList.Add(int.Parse(dataRowValues[5]));
			m_KZSkillIdList.Add(int.Parse(dataRowValues[6]));
			m_KZSkillIdList.Add(int.Parse(dataRowValues[7]));
			m_KZSkillIdList.Add(int.Parse(dataRowValues[8]));
			m_HLSkillIdList.Add(int.Parse(dataRowValues[9]));
			m_HLSkillIdList.Add(int.Parse(dataRowValues[10]));
			m_HLSkillIdList.Add(int.Parse(dataRowValues[11]));
			m_HLSkillIdList.Add(int.Parse(dataRowValues[12]));
			m_HLSkillIdList.Add(int.Parse(dataRowValues[13]));
			m_HLSkillIdList.Add(int.Parse(dataRowValues[14]));
			m_HLSkillIdList.Add(int.Parse(dataRowValues[15]));
			m_HLSkillIdList.Add(int.Parse(dataRowValues[16]));
			m_CKSkillIdList.Add(int.Parse(dataRowValues[17]));
			m_CKSkillIdList.Add(int.Parse(dataRowValues[18]));
			m_CKSkillIdList.Add(int.Parse(dataRowValues[19]));
			m_CKSkillIdList.Add(int.Parse(dataRowValues[20]));
			m_CKSkillIdList.Add(int.Parse(dataRowValues[21]));
			m_CKSkillIdList.Add(int.Parse(dataRowValues[22]));
			m_CKSkillIdList.Add(int.Parse(dataRowValues[23]));
			m_CKSkillIdList.Add(int.Parse(dataRowValues[24]));
			m_YJSkillIdList.Add(int.Parse(dataRowValues[25]));
			m_YJSkillIdList.Add(int.Parse(dataRowValues[26]));
			m_YJSkillIdList.Add(int.Parse(dataRowValues[27]));
			m_YJSkillIdList.Add(int.Parse(dataRowValues[28]));
			m_YJSkillIdList.Add(int.Parse(dataRowValues[29]));
			m_YJSkillIdList.Add(int.Parse(dataRowValues[30]));
			m_YJSkillIdList.Add(int.Parse(dataRowValues[31]));
			m_YJSkillIdList.Add(int.Parse(dataRowValues[32]));


            mIsInit = true;
            dataRow = string.Empty;
    }
    }
}
