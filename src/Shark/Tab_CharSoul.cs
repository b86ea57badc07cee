/*
 * Turns one tab-separated row of nine columns into a Tab_CharSoul record, using a two-stage load.
 * With DataProvider.IsDelayLoad set, Load parses only the Id and keeps the row. The first getter
 * other than Id then calls Init, which parses columns 1 to 8, sets mIsInit and empties the stored
 * row. Otherwise Load parses everything at once.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// Column layout: 0 Id, 1 Name (kept as text), 2 CharModelId, 3 AttackAnimaId, 4 Interval, 5
    /// AppearEffectId, 6 DisappearEffectId, 7 UIModel, 8 PaoPaoHeight.
    /// </summary>
    public class Tab_CharSoul : IDataUnit
    {

        int m_Id;
        string m_Name;
        int m_CharModelId;
        int m_AttackAnimaId;
        float m_Interval;
        int m_AppearEffectId;
        int m_DisappearEffectId;
        int m_UIModel;
        float m_PaoPaoHeight;

        public int Id 
        {
            get { return this.m_Id; }
            set { this.m_Id = value; }
        }

        /// <summary>
        /// Setters leave mIsInit alone, so in delay mode a value set before the first read is
        /// replaced when that read runs Init.
        /// </summary>
        public string Name 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Name;
            }
            set { this.m_Name = value; }
        }

        public int CharModelId 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_CharModelId;
            }
            set { this.m_CharModelId = value; }
        }

        public int AttackAnimaId 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_AttackAnimaId;
            }
            set { this.m_AttackAnimaId = value; }
        }

        public float Interval 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Interval;
            }
            set { this.m_Interval = value; }
        }

        public int AppearEffectId 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_AppearEffectId;
            }
            set { this.m_AppearEffectId = value; }
        }

        public int DisappearEffectId 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_DisappearEffectId;
            }
            set { this.m_DisappearEffectId = value; }
        }

        public int UIModel 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_UIModel;
            }
            set { this.m_UIModel = value; }
        }

        public float PaoPaoHeight 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_PaoPaoHeight;
            }
            set { this.m_PaoPaoHeight = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least nine fields; extra ones are ignored. Interval and PaoPaoHeight
                // use the invariant culture, so their decimal separator is a dot.
                string[] s = dataRow.Split('\t');
                m_Id = int.Parse(s[0]);
                m_Name = s[1];
                m_CharModelId = int.Parse(s[2]);
                m_AttackAnimaId = int.Parse(s[3]);
                m_Interval = float.Parse(s[4], CultureInfo.InvariantCulture);
                m_AppearEffectId = int.Parse(s[5]);
                m_DisappearEffectId = int.Parse(s[6]);
                m_UIModel = int.Parse(s[7]);
                m_PaoPaoHeight = float.Parse(s[8], CultureInfo.InvariantCulture);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Runs once, on the first getter call after a delay-mode Load; if a Parse throws, mIsInit
        /// stays false and the row is kept for the next attempt.
        /// </summary>
        private void Init()
        {
            string[] s = this.dataRow.Split('\t');
            m_Name = s[1];
            m_CharModelId = int.Parse(s[2]);
            m_AttackAnimaId = int.Parse(s[3]);
            m_Interval = float.Parse(s[4], CultureInfo.InvariantCulture);
            m_AppearEffectId = int.Parse(s[5]);
            m_DisappearEffectId = int.Parse(s[6]);
            m_UIModel = int.Parse(s[7]);
            m_PaoPaoHeight = float.Parse(s[8], CultureInfo.InvariantCulture);
            mIsInit = true;
            // Emptied after mIsInit is set, so the row text is released once parsed, and the flag
            // keeps getters from calling Init again.
            this.dataRow = string.Empty;
        }
    }
}
