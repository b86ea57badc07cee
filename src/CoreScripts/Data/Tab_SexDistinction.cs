/*
 * Holds one row of a tab-separated table keyed by ID. Each row has two five-entry int lists (male
 * and female start effects) and one int sound ID for each side, 13 columns in all. Load either
 * parses the row immediately or, under DataProvider.IsDelayLoad, stores it and parses only the ID.
 * The first non-ID property read then calls Init, which fills every field and sets mIsInit.
 * Tab_SexDistinctionProvider binds the type to DataInstance with no added members.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    /// <summary>
    /// affect，技能特效
    /// </summary>
    public class Tab_SexDistinction : IDataUnit
    {
        /// <summary>
        /// 技能特效ID
        /// </summary>
        private int m_ID;
        /// <summary>
        /// 技能特效ID
        /// </summary>
        public int ID
        {
            set { m_ID = value; }
            // No Init call, because both Load branches parse the ID.
            get { return m_ID; }
        }

        /// <summary>
        /// 逐影者起手特效
        /// </summary>
        private List<int> m_MaleStartEffectList = new List<int>();

        /// <summary>
        /// 逐影者起手特效
        /// </summary>
        public List<int> MaleStartEffectList
        {
            set { m_MaleStartEffectList = value; }
            get
            {
                // Returns the stored list itself, so changes a caller makes to it are seen by
                // every later reader of this row.
                if (!mIsInit) Init();
                return m_MaleStartEffectList;
            }
        }
        /// <summary>
        /// 裂隙使起手特效
        /// </summary>
        private List<int> m_FemaleStartEffectList = new List<int>();

        /// <summary>
        /// 裂隙使起手特效
        /// </summary>
        public List<int> FemaleStartEffectList
        {
            set { m_FemaleStartEffectList = value; }
            get
            {
                if (!mIsInit) Init();
                return m_FemaleStartEffectList;
            }
        }
        /// <summary>
        /// 逐影者技能音效
        /// </summary>
        private int m_MaleSoundID;
        /// <summary>
        /// 逐影者技能音效
        /// </summary>
        public int MaleSoundID
        {
            set { m_MaleSoundID = value; }
            get
            {
                if (!mIsInit) Init();
                return m_MaleSoundID;
            }
        }
        /// <summary>
        /// 裂隙使技能音效
        /// </summary>
        private int m_FemaleSoundID;
        /// <summary>
        /// 裂隙使技能音效
        /// </summary>
        public int FemaleSoundID
        {
            set { m_FemaleSoundID = value; }
            get
            {
                if (!mIsInit) Init();
                return m_FemaleSoundID;
            }
        }

        /// <summary>
        /// Raw row text kept between a delay-mode Load and the first Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // Chooses between the lazy and eager paths once, at load time.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is everything before the first tab; a row without a tab makes Substring
                // throw ArgumentOutOfRangeException because IndexOf returns -1.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {

                // Layout: column 0 is the ID, 1 to 5 the male effects, 6 to 10 the female effects,
                // 11 the male sound and 12 the female sound. A shorter row throws
                // IndexOutOfRangeException, and an empty cell makes int.Parse throw
                // FormatException.
                string[] values = dataRow.Split('\t');
                m_ID = int.Parse(values[0]);
                // Add appends, so a second Load on the same instance gives each list ten entries
                // instead of five.
                m_MaleStartEffectList.Add(int.Parse(values[1]));
                m_MaleStartEffectList.Add(int.Parse(values[2]));
                m_MaleStartEffectList.Add(int.Parse(values[3]));
                m_MaleStartEffectList.Add(int.Parse(values[4]));
                m_MaleStartEffectList.Add(int.Parse(values[5]));
                m_FemaleStartEffectList.Add(int.Parse(values[6]));
                m_FemaleStartEffectList.Add(int.Parse(values[7]));
                m_FemaleStartEffectList.Add(int.Parse(values[8]));
                m_FemaleStartEffectList.Add(int.Parse(values[9]));
                m_FemaleStartEffectList.Add(int.Parse(values[10]));
                m_MaleSoundID = int.Parse(values[11]);
                m_FemaleSoundID = int.Parse(values[12]);
                // Reached only when every column parsed, so a throwing parse leaves mIsInit false.
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Reads the same columns as the eager branch of Load except column 0, so the two must be
        /// changed together.
        /// </summary>
        private void Init()
        {
            string[] values = dataRow.Split('\t');
            m_MaleStartEffectList.Add(int.Parse(values[1]));
            m_MaleStartEffectList.Add(int.Parse(values[2]));
            m_MaleStartEffectList.Add(int.Parse(values[3]));
            m_MaleStartEffectList.Add(int.Parse(values[4]));
            m_MaleStartEffectList.Add(int.Parse(values[5]));
            m_FemaleStartEffectList.Add(int.Parse(values[6]));
            m_FemaleStartEffectList.Add(int.Parse(values[7]));
            m_FemaleStartEffectList.Add(int.Parse(values[8]));
            m_FemaleStartEffectList.Add(int.Parse(values[9]));
            m_FemaleStartEffectList.Add(int.Parse(values[10]));
            m_MaleSoundID = int.Parse(values[11]);
            m_FemaleSoundID = int.Parse(values[12]);
            mIsInit = true;
            // Clears the stored text once parsed; mIsInit prevents a second Init on it.
            dataRow = string.Empty;
        }
    }
    /// <summary>
    /// Binds Tab_SexDistinction to DataInstance with no members of its own.
    /// </summary>
    public class Tab_SexDistinctionProvider : DataInstance<Tab_SexDistinction>
    {

    }
}
