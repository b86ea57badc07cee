using System;
using System.Globalization;
using UnityEngine;
using System.Collections.Generic;

namespace Shark 
{
    public class Tab_CopySceneTower : IDataUnit {
	 
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        private string m_TowerName;
        public string TowerName
        {
            get { if(!mIsInit)Init(); return m_TowerName; }
            set { m_TowerName = value; }
        }

        private string m_Name;
        public string Name
        {
            get { if(!mIsInit)Init(); return m_Name; }
            set { m_Name = value; }
        }

        private string m_RankTowerName;
        public string RankTowerName
        {
            get { if(!mIsInit)Init(); return m_RankTowerName; }
            set { m_RankTowerName = value; }
        }

        private int m_DescStrDictID;
        public int DescStrDictID
        {
            get { if(!mIsInit)Init(); return m_DescStrDictID; }
            set { m_DescStrDictID = value; }
        }


        private int m_StageClearDrop;
        public int StageClearDrop
        {
            get { if(!mIsInit)Init(); return m_StageClearDrop; }
            set { m_StageClearDrop = value; }
        }

        private int m_StageClearRuneExp;
        public int StageClearRuneExp
        {
            get { if(!mIsInit)Init(); return m_StageClearRuneExp; }
            set { m_StageClearRuneExp = value; }
        }

        private int m_MosterFakeObjId;
        public int MosterFakeObjId
        {
            get { if(!mIsInit)Init(); return m_MosterFakeObjId; }
            set { m_MosterFakeObjId = value; }
        }

        private List<int> m_MonsterIDList = new List<int>();
        public List<int> MonsterIDList
        {
            get { if(!mIsInit)Init(); return m_MonsterIDList; }
            set { m_MonsterIDList = value; }
        }

        private List<int> m_MonsterPosXList = new List<int>();
        public List<int> MonsterPosXList
        {
            get { if(!mIsInit)Init(); return m_MonsterPosXList; }
            set { m_MonsterPosXList = value; }
        }

        private List<int> m_MonsterPosZList = new List<int>();
        public List<int> MonsterPosZList
        {
            get { if(!mIsInit)Init(); return m_MonsterPosZList; }
            set { m_MonsterPosZList = value; }
        }

        private List<float> m_MonsterRotationList = new List<float>();
        public List<float> MonsterRotationList
        {
            get { if(!mIsInit)Init(); return m_MonsterRotationList; }
            set { m_MonsterRotationList = value; }
        }

        private int m_RecommendPower;
        public int RecommendPower
        {
            get { if(!mIsInit)Init(); return m_RecommendPower; }
            set { m_RecommendPower = value; }
        }

        private bool m_IsUnlockRune;
        public bool IsUnlockRune
        {
            get { if(!mIsInit)Init(); return m_IsUnlockRune; }
            set { m_IsUnlockRune = value; }
        }

        private int m_LevelLimit;
        public int LevelLimit
        {
            get { if(!mIsInit)Init(); return m_LevelLimit; }
            set { m_LevelLimit = value; }
        }

        private string m_TowerNumString;
        public string TowerNumString
        {
            get { if(!mIsInit)Init(); return m_TowerNumString; }
            set { m_TowerNumString = value; }
        }

        private List<int> m_RewardItemIDList = new List<int>();
        public List<int> RewardItemIDList
        {
            get { if(!mIsInit)Init(); return m_RewardItemIDList; }
            set { m_RewardItemIDList = value; }
        }

        private List<int> m_RewardItemCountList = new List<int>();
        public List<int> RewardItemCountList
        {
            get { if(!mIsInit)Init(); return m_RewardItemCountList; }
            set { m_RewardItemCountList = value; }
        }

        private List<int> m_RewardJobIDList = new List<int>();
        public List<int> RewardJobIDList
        {
            get { if(!mIsInit)Init(); return m_RewardJobIDList; }
            set { m_RewardJobIDList = value; }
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
            m_TowerName = dataRowValues[1];
            m_Name = dataRowValues[2];
            m_RankTowerName = dataRowValues[3];
            m_DescStrDictID = int.Parse(dataRowValues[4]);
            m_StageClearDrop = int.Parse(dataRowValues[5]);
            m_StageClearRuneExp = int.Parse(dataRowValues[6]);
            m_MosterFakeObjId = int.Parse(dataRowValues[7]);
            m_MonsterIDList.Add(int.Parse(dataRowValues[8]));
            m_MonsterPosXList.Add(int.Parse(dataRowValues[9]));
            m_MonsterPosZList.Add(int.Parse(dataRowValues[10]));
            m_MonsterRotationList.Add(float.Parse(dataRowValues[11], CultureInfo.InvariantCulture));
            m_MonsterIDList.Add(int.Parse(dataRowValues[12]));
            m_MonsterPosXList.Add(int.Parse(dataRowValues[13]));
            m_MonsterPosZList.Add(int.Parse(dataRowValues[14]));
            m_MonsterRotationList.Add(float.Parse(dataRowValues[15], CultureInfo.InvariantCulture));
            m_MonsterIDList.Add(int.Parse(dataRowValues[16]));
            m_MonsterPosXList.Add(int.Parse(dataRowValues[17]));
            m_MonsterPosZList.Add(int.Parse(dataRowValues[18]));
            m_MonsterRotationList.Add(float.Parse(dataRowValues[19], CultureInfo.InvariantCulture));
            m_MonsterIDList.Add(int.Parse(dataRowValues[20]));
            m_MonsterPosXList.Add(int.Parse(dataRowValues[21]));
            m_MonsterPosZList.Add(int.Parse(dataRowValues[22]));
			m_MonsterRotationList.Add(int.Parse(dataRowValues[23]));
            m_MonsterIDList.Add(int.Parse(dataRowValues[24]));
            m_MonsterPosXList.Add(int.Parse(dataRowValues[25]));
            m_MonsterPosZList.Add(int.Parse(dataRowValues[26]));
            m_MonsterRotationList.Add(int.Parse(dataRowValues[27]));
            m_RecommendPower = int.Parse(dataRowValues[28]);
            m_IsUnlockRune = dataRowValues[29].ToUpper().Equals("TRUE");
            m_LevelLimit = int.Parse(dataRowValues[30]);
            m_TowerNumString = dataRowValues[31];
            m_RewardItemIDList.Add(int.Parse(dataRowValues[32]));
            m_RewardItemIDList.Add(int.Parse(dataRowValues[33]));
            m_RewardItemIDList.Add(int.Parse(dataRowValues[34]));
            m_RewardItemCountList.Add(int.Parse(dataRowValues[35]));
            m_RewardItemCountList.Add(int.Parse(dataRowValues[36]));
            m_RewardItemCountList.Add(int.Parse(dataRowValues[37]));
            m_RewardJobIDList.Add(int.Parse(dataRowValues[38]));
            m_RewardJobIDList.Add(int.Parse(dataRowValues[39]));
            m_RewardJobIDList.Add(int.Parse(dataRowValues[40]));
            m_RewardJobIDList.Add(int.Parse(dataRowValues[41]));
            mIsInit = true;
        }
        

        public int GetId()
        {
            return Id;
        }

        void Init(){
			string[] dataRowValues = dataRow.Split('\t');
				m_TowerName = dataRowValues[1];
			m_Name = dataRowValues[2];
			m_RankTowerName = dataRowValues[3];
			m_DescStrDictID = int.Parse(dataRowValues[4]);
			m_StageClearDrop = int.Parse(dataRowValues[5]);
			m_StageClearRuneExp = int.Parse(dataRowValues[6]);
			m_MosterFakeObjId = int.Parse(dataRowValues[7]);
			m_MonsterIDList.Add(int.Parse(dataRowValues[8]));
			m_MonsterPosXList.Add(int.Parse(dataRowValues[9]));
			m_MonsterPosZList.Add(int.Parse(dataRowValues[10]));
			m_MonsterRotationList.Add(float.Parse(dataRowValues[11], CultureInfo.InvariantCulture));
			m_MonsterIDList.Add(int.Parse(dataRowValues[12]));
			m_MonsterPosXList.Add(int.Parse(dataRowValues[13]));
			m_MonsterPosZList.Add(int.Parse(dataRowValues[14]));
			m_MonsterRotationList.Add(float.Parse(dataRowValues[15], CultureInfo.InvariantCulture));
			m_MonsterIDList.Add(int.Parse(dataRowValues[16]));
			m_MonsterPosXList.Add(int.Parse(dataRowValues[17]));
			m_MonsterPosZList.Add(int.Parse(dataRowValues[18]));
			m_MonsterRotationList.Add(float.Parse(dataRowValues[19], CultureInfo.InvariantCulture));
			m_MonsterIDList.Add(int.Parse(dataRowValues[20]));
			m_MonsterPosXList.Add(int.Parse(dataRowValues[21]));
			m_MonsterPosZList.Add(int.Parse(dataRowValues[22]));
			m_MonsterRotationList.Add(int.Parse(dataRowValues[23]));
			m_MonsterIDList.Add(int.Parse(dataRowValues[24]));
			m_MonsterPosXList.Add(int.Parse(dataRowValues[25]));
			m_MonsterPosZList.Add(int.Parse(dataRowValues[26]));
			m_MonsterRotationList.Add(int.Parse(dataRowValues[27]));
			m_RecommendPower = int.Parse(dataRowValues[28]);
			m_IsUnlockRune = dataRowValues[29].ToUpper().Equals("TRUE");
			m_LevelLimit = int.Parse(dataRowValues[30]);
			m_TowerNumString = dataRowValues[31];
			m_RewardItemIDList.Add(int.Parse(dataRowValues[32]));
			m_RewardItemIDList.Add(int.Parse(dataRowValues[33]));
			m_RewardItemIDList.Add(int.Parse(dataRowValues[34]));
			m_RewardItemCountList.Add(int.Parse(dataRowValues[35]));
			m_RewardItemCountList.Add(int.Parse(dataRowValues[36]));
			m_RewardItemCountList.Add(int.Parse(dataRowValues[37]));
			m_RewardJobIDList.Add(int.Parse(dataRowValues[38]));
			m_RewardJobIDList.Add(int.Parse(dataRowValues[39]));
			m_RewardJobIDList.Add(int.Parse(dataRowValues[40]));
			m_RewardJobIDList.Add(int.Parse(dataRowValues[41]));


            mIsInit = true;
            dataRow = string.Empty;
    }
    }
}
