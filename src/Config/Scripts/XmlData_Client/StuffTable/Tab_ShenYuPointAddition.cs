/*
 * Holds one tab-separated data row with four integer columns: ID, Count, ImpactID and AttrAdd.
 * Load either parses every column at once or, when DataProvider.IsDelayLoad is set, keeps the raw
 * row and reads only the ID, leaving the rest to Init. Init runs on the first call to any getter
 * other than ID. The mIsInit flag is the state that lets ID be read cheaply while the other
 * getters parse on demand.
 */
using System;

/// <summary>
/// 神域定时加分
/// </summary>
namespace Shark
{
    public class Tab_ShenYuPointAddition : IDataUnit
    {
        #region Property
        
        /// <summary>
        /// 组号
        /// </summary>
        private int m_ID;
        /// <summary>
        /// ID:组号
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
 
        /// <summary>
        /// 所需统计的积分长度
        /// </summary>
        private int m_Count;
        /// <summary>
        /// Count:所需统计的积分长度
        /// </summary>
        public int Count
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_Count; }
            set { m_Count = value; }
        }
 
        /// <summary>
        /// 增加状态
        /// </summary>
        private int m_ImpactID;
        /// <summary>
        /// ImpactID:增加状态
        /// </summary>
        public int ImpactID
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_ImpactID; }
            set { m_ImpactID = value; }
        }
 
        /// <summary>
        /// 攻防加成
        /// </summary>
        private int m_AttrAdd;
        /// <summary>
        /// AttrAdd:攻防加成
        /// </summary>
        public int AttrAdd
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_AttrAdd; }
            set { m_AttrAdd = value; }
        }
 
        #endregion //Property


        #region Load
        /// <summary>
        /// Raw row held only in delayed mode until Init parses it; Init then empties it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until all columns are parsed; every getter except ID checks it before returning.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab, so the row "7\t3\t1002\t50" gives IndexOf
                // 1, Substring "7" and ID 7. A row with no tab makes IndexOf return -1 and
                // Substring throw.
                m_ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayString = dataRow.Split('\t');
                m_ID = Int32.Parse(arrayString[0]);
                m_Count = Int32.Parse(arrayString[1]);
                m_ImpactID = Int32.Parse(arrayString[2]);
                m_AttrAdd = Int32.Parse(arrayString[3]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Parses columns 1 to 3 from the stored row, since Load already read column 0. It is
        /// reached only through a getter while mIsInit is false.
        /// </summary>
        void Init()
        {
            string[] arrayString = dataRow.Split('\t');
            m_Count = Int32.Parse(arrayString[1]);
            m_ImpactID = Int32.Parse(arrayString[2]);
            m_AttrAdd = Int32.Parse(arrayString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
