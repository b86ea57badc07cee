using System;
using System.Collections.Generic;


namespace Shark
{
    public class Tab_CopySceneCard : IDataUnit
    {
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

        private string m_Name;

        public string Name
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        private List<int> m_MonsterIDList = new List<int>();

        public List<int> MonsterIDList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MonsterIDList;
            }
            set
            {
                m_MonsterIDList = value;
            }
        }

        private List<float> m_MonsterPosXList = new List<float>();

        public List<float> MonsterPosXList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MonsterPosXList;
            }
            set
            {
                m_MonsterPosXList = value;
            }
        }

        private List<float> m_MonsterPosZList = new List<float>();

        public List<float> MonsterPosZList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MonsterPosZList;
            }
            set
            {
                m_MonsterPosZList = value;
            }
        }

        private List<float> m_MonsterRotationList = new List<float>();

        public List<float> MonsterRotationList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_MonsterRotationList;
            }
            set
            {
                m_MonsterRotationList = value;
            }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] splitRow = dataRow.Split('\t');
                m_Id = int.Parse(splitRow[0]);
                 m_Name = splitRow[1];
m_MonsterIDList.Add(int.Parse(splitRow[2]));
m_MonsterPosXList.Add(float.Parse(splitRow[3]));
m_MonsterPosZList.Add(float.Parse(splitRow[4]));
m_MonsterRotationList.Add(float.Parse(splitRow[5]));
m_MonsterIDList.Add(int.Parse(splitRow[6]));
m_MonsterPosXList.Add(float.Parse(splitRow[7]));
m_MonsterPosZList.Add(float.Parse(splitRow[8]));
m_MonsterRotationList.Add(float.Parse(splitRow[9]));
m_MonsterIDList.Add(int.Parse(splitRow[10]));
m_MonsterPosXList.Add(float.Parse(splitRow[11]));
m_MonsterPosZList.Add(float.Parse(splitRow[12]));
m_MonsterRotationList.Add(float.Parse(splitRow[13]));
m_MonsterIDList.Add(int.Parse(splitRow[14]));
m_MonsterPosXList.Add(float.Parse(splitRow[15]));
m_MonsterPosZList.Add(float.Parse(splitRow[16]));
m_MonsterRotationList.Add(float.Parse(splitRow[17]));
m_MonsterIDList.Add(int.Parse(splitRow[18]));
m_MonsterPosXList.Add(float.Parse(splitRow[19]));
m_MonsterPosZList.Add(float.Parse(splitRow[20]));
m_MonsterRotationList.Add(float.Parse(splitRow[21]));
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] splitRow = dataRow.Split('\t');
             m_Name = splitRow[1];
m_MonsterIDList.Add(int.Parse(splitRow[2]));
m_MonsterPosXList.Add(float.Parse(splitRow[3]));
m_MonsterPosZList.Add(float.Parse(splitRow[4]));
m_MonsterRotationList.Add(float.Parse(splitRow[5]));
m_MonsterIDList.Add(int.Parse(splitRow[6]));
m_MonsterPosXList.Add(float.Parse(splitRow[7]));
m_MonsterPosZList.Add(float.Parse(splitRow[8]));
m_MonsterRotationList.Add(float.Parse(splitRow[9]));
m_MonsterIDList.Add(int.Parse(splitRow[10]));
m_MonsterPosXList.Add(float.Parse(splitRow[11]));
m_MonsterPosZList.Add(float.Parse(splitRow[12]));
m_MonsterRotationList.Add(float.Parse(splitRow[13]));
m_MonsterIDList.Add(int.Parse(splitRow[14]));
m_MonsterPosXList.Add(float.Parse(splitRow[15]));
m_MonsterPosZList.Add(float.Parse(splitRow[16]));
m_MonsterRotationList.Add(float.Parse(splitRow[17]));
m_MonsterIDList.Add(int.Parse(splitRow[18]));
m_MonsterPosXList.Add(float.Parse(splitRow[19]));
m_MonsterPosZList.Add(float.Parse(splitRow[20]));
m_MonsterRotationList.Add(float.Parse(splitRow[21]));
            mIsInit = true;
            dataRow = string.Empty;
        }

    }

    public  class Tab_CopySceneCardProvider : DataInstance<Tab_CopySceneCard>
    {
        public Tab_CopySceneCardProvider()
        {
        }
    }
}
