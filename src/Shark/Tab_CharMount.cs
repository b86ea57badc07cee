/*
 * Turns one tab-separated text row into a record of mount settings, either all at once or in two
 * stages. Load checks DataProvider.IsDelayLoad: when it is set, only the leading Id column is
 * parsed and the whole row is kept in dataRow; otherwise all 35 columns (indexes 0 to 34) are
 * parsed immediately. Every property getter except Id calls Init on first use while mIsInit is
 * still false. Init parses the kept row, sets mIsInit and empties dataRow, so the full parse runs
 * once per instance. Floats are parsed with the invariant culture, and grouped columns are
 * appended into three lists.
 */
using System.Collections.Generic;
using System.Globalization;
using System;

namespace Shark
{
    /// <summary>
    /// Column layout: 0 Id, 1-4 ModelId to FakeObjID, 5-12 the two head-height lists alternating,
    /// 13-19 FlyAddHeight to BindID, 20 IsTeamShip, 21-26 UIModel to PlayerScale, 27-34
    /// EffecOffsetYList. Load and Init read the same indexes, so a column change must be made in
    /// both.
    /// </summary>
    public class Tab_CharMount : IDataUnit
    {

        /// <summary>
        /// Set by Load in both modes, which is why Id and GetId never need Init.
        /// </summary>
        int m_Id;
        int m_ModelId;
        int m_SoundID;
        string m_BindPoint;
        int m_FakeObjID;
        /// <summary>
        /// Holds four values after parsing, from columns 5, 7, 9 and 11.
        /// </summary>
        List<float> m_HeadInfoAddHeightList = new List<float>();
        /// <summary>
        /// Holds four values after parsing, from columns 6, 8, 10 and 12.
        /// </summary>
        List<float> m_FemaleHeadInfoAddHeightList = new List<float>();
        float m_FlyAddHeight;
        float m_Scale;
        int m_IdleAnimId;
        int m_RunAnimId;
        int m_XiuXianAnimId;
        float m_SoulStarOffsetY;
        int m_BindID;
        bool m_IsTeamShip;
        int m_UIModelId;
        float m_EffectOffsetX;
        float m_EffectOffsetY;
        float m_EffectOffsetZ;
        float m_CameraDis;
        float m_PlayerScale;
        /// <summary>
        /// Holds eight values after parsing, from columns 27 through 34 in order.
        /// </summary>
        List<float> m_EffecOffsetYList  = new List<float>();

        public int Id 
        {
            get { return this.m_Id; }
            set { this.m_Id = value; }
        }

        /// <summary>
        /// Each getter below follows this pattern: in delay-load mode the first read triggers Init,
        /// which fills every field at once. Setters do not touch mIsInit, so a value assigned
        /// before the first read is overwritten when that read runs Init.
        /// </summary>
        public int ModelId 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ModelId;
            }
            set { this.m_ModelId = value; }
        }

        public int SoundID 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_SoundID;
            }
            set { this.m_SoundID = value; }
        }

        public string BindPoint 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_BindPoint;
            }
            set { this.m_BindPoint = value; }
        }

        public int FakeObjID 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FakeObjID;
            }
            set { this.m_FakeObjID = value; }
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers that change it change this record. If the
        /// setter replaces the list before Init has run, Init appends its four values to the
        /// replacement.
        /// </summary>
        public List<float> HeadInfoAddHeightList
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_HeadInfoAddHeightList;
            }
            set { this.m_HeadInfoAddHeightList = value; }
        }

        public List<float> FemaleHeadInfoAddHeightList
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FemaleHeadInfoAddHeightList;
            }
            set { this.m_FemaleHeadInfoAddHeightList = value; }
        }

        public float FlyAddHeight 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FlyAddHeight;
            }
            set { this.m_FlyAddHeight = value; }
        }

        public float Scale 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Scale;
            }
            set { this.m_Scale = value; }
        }

        public int IdleAnimId 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_IdleAnimId;
            }
            set { this.m_IdleAnimId = value; }
        }

        public int RunAnimId 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_RunAnimId;
            }
            set { this.m_RunAnimId = value; }
        }

        public int XiuXianAnimId 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_XiuXianAnimId;
            }
            set { this.m_XiuXianAnimId = value; }
        }

        public float SoulStarOffsetY 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_SoulStarOffsetY;
            }
            set { this.m_SoulStarOffsetY = value; }
        }

        public int BindID 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_BindID;
            }
            set { this.m_BindID = value; }
        }

        public bool IsTeamShip 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_IsTeamShip;
            }
            set { this.m_IsTeamShip = value; }
        }

        public int UIModelId 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_UIModelId;
            }
            set { this.m_UIModelId = value; }
        }

        public float EffectOffsetX 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_EffectOffsetX;
            }
            set { this.m_EffectOffsetX = value; }
        }

        public float EffectOffsetY 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_EffectOffsetY;
            }
            set { this.m_EffectOffsetY = value; }
        }

        public float EffectOffsetZ 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_EffectOffsetZ;
            }
            set { this.m_EffectOffsetZ = value; }
        }

        public float CameraDis 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_CameraDis;
            }
            set { this.m_CameraDis = value; }
        }

        public float PlayerScale 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_PlayerScale;
            }
            set { this.m_PlayerScale = value; }
        }

        public List<float> EffecOffsetYList
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_EffecOffsetYList;
            }
            set { this.m_EffecOffsetYList = value; }
        }

        /// <summary>
        /// Holds the raw row only between a delay-mode Load and the first Init, which empties it
        /// afterwards; in eager mode it stays empty.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Becomes true once all columns are parsed, either by Load's eager branch or by Init;
        /// getters check it before returning.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Called with one table row, tab-separated with the Id in column 0. Which branch runs
        /// depends on the global DataProvider.IsDelayLoad at the time of the call.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab as the Id: for a row starting with 1001 and
                // a tab, Substring(0, 4) yields "1001" and m_Id becomes 1001. A row with no tab
                // makes IndexOf return -1, and Substring then throws ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 35 fields, or indexing s[34] throws
                // IndexOutOfRangeException; fields past index 34 are ignored. An empty or
                // non-numeric int or float field makes Parse throw FormatException.
                string[] s = dataRow.Split('\t');
                m_Id = int.Parse(s[0]);
                m_ModelId = int.Parse(s[1]);
                m_SoundID = int.Parse(s[2]);
                m_BindPoint = s[3];
                m_FakeObjID = int.Parse(s[4]);
                // Columns 5 to 12 alternate between the two lists. With values 0.1 to 0.8 in those
                // columns, HeadInfoAddHeightList becomes [0.1, 0.3, 0.5, 0.7] and
                // FemaleHeadInfoAddHeightList becomes [0.2, 0.4, 0.6, 0.8]. Add appends, so
                // calling Load again on the same instance grows both lists rather than replacing
                // them.
                m_HeadInfoAddHeightList.Add(float.Parse(s[5], CultureInfo.InvariantCulture));
                m_FemaleHeadInfoAddHeightList.Add(float.Parse(s[6], CultureInfo.InvariantCulture));
                m_HeadInfoAddHeightList.Add(float.Parse(s[7], CultureInfo.InvariantCulture));
                m_FemaleHeadInfoAddHeightList.Add(float.Parse(s[8], CultureInfo.InvariantCulture));
                m_HeadInfoAddHeightList.Add(float.Parse(s[9], CultureInfo.InvariantCulture));
                m_FemaleHeadInfoAddHeightList.Add(float.Parse(s[10], CultureInfo.InvariantCulture));
                m_HeadInfoAddHeightList.Add(float.Parse(s[11], CultureInfo.InvariantCulture));
                m_FemaleHeadInfoAddHeightList.Add(float.Parse(s[12], CultureInfo.InvariantCulture));
                // InvariantCulture makes the dot the decimal separator, so "1.5" parses as 1.5
                // whatever the device's regional settings.
                m_FlyAddHeight = float.Parse(s[13], CultureInfo.InvariantCulture);
                m_Scale = float.Parse(s[14], CultureInfo.InvariantCulture);
                m_IdleAnimId = int.Parse(s[15]);
                m_RunAnimId = int.Parse(s[16]);
                m_XiuXianAnimId = int.Parse(s[17]);
                m_SoulStarOffsetY = float.Parse(s[18], CultureInfo.InvariantCulture);
                m_BindID = int.Parse(s[19]);
                // Only a case-insensitive match of TRUE gives true; "1", "yes", an empty field or
                // any other text gives false rather than throwing.
                m_IsTeamShip = s[20].ToUpper().Equals("TRUE")?true:false;
                m_UIModelId = int.Parse(s[21]);
                m_EffectOffsetX = float.Parse(s[22], CultureInfo.InvariantCulture);
                m_EffectOffsetY = float.Parse(s[23], CultureInfo.InvariantCulture);
                m_EffectOffsetZ = float.Parse(s[24], CultureInfo.InvariantCulture);
                m_CameraDis = float.Parse(s[25], CultureInfo.InvariantCulture);
                m_PlayerScale = float.Parse(s[26], CultureInfo.InvariantCulture);
                // Eight consecutive columns feed this list, so index 0 of EffecOffsetYList comes
                // from column 27 and index 7 from column 34.
                m_EffecOffsetYList.Add(float.Parse(s[27], CultureInfo.InvariantCulture));
                m_EffecOffsetYList.Add(float.Parse(s[28], CultureInfo.InvariantCulture));
                m_EffecOffsetYList.Add(float.Parse(s[29], CultureInfo.InvariantCulture));
                m_EffecOffsetYList.Add(float.Parse(s[30], CultureInfo.InvariantCulture));
                m_EffecOffsetYList.Add(float.Parse(s[31], CultureInfo.InvariantCulture));
                m_EffecOffsetYList.Add(float.Parse(s[32], CultureInfo.InvariantCulture));
                m_EffecOffsetYList.Add(float.Parse(s[33], CultureInfo.InvariantCulture));
                m_EffecOffsetYList.Add(float.Parse(s[34], CultureInfo.InvariantCulture));
                // Set last, so an exception from any earlier Parse leaves mIsInit false.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the Id without triggering Init, since both Load branches set it.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Completes a delay-mode load on the first getter call, parsing the same columns as Load's
        /// eager branch except column 0.
        /// </summary>
        private void Init()
        {
            // Reached only while mIsInit is false; column 0 is skipped because Load already parsed
            // the Id.
            string[] s = this.dataRow.Split('\t');
            m_ModelId = int.Parse(s[1]);
            m_SoundID = int.Parse(s[2]);
            m_BindPoint = s[3];
            m_FakeObjID = int.Parse(s[4]);
            // If a Parse below throws, mIsInit stays false and dataRow is kept, so the next getter
            // reruns Init from column 1; entries already appended to the lists remain.
            m_HeadInfoAddHeightList.Add(float.Parse(s[5], CultureInfo.InvariantCulture));
            m_FemaleHeadInfoAddHeightList.Add(float.Parse(s[6], CultureInfo.InvariantCulture));
            m_HeadInfoAddHeightList.Add(float.Parse(s[7], CultureInfo.InvariantCulture));
            m_FemaleHeadInfoAddHeightList.Add(float.Parse(s[8], CultureInfo.InvariantCulture));
            m_HeadInfoAddHeightList.Add(float.Parse(s[9], CultureInfo.InvariantCulture));
            m_FemaleHeadInfoAddHeightList.Add(float.Parse(s[10], CultureInfo.InvariantCulture));
            m_HeadInfoAddHeightList.Add(float.Parse(s[11], CultureInfo.InvariantCulture));
            m_FemaleHeadInfoAddHeightList.Add(float.Parse(s[12], CultureInfo.InvariantCulture));
            m_FlyAddHeight = float.Parse(s[13], CultureInfo.InvariantCulture);
            m_Scale = float.Parse(s[14], CultureInfo.InvariantCulture);
            m_IdleAnimId = int.Parse(s[15]);
            m_RunAnimId = int.Parse(s[16]);
            m_XiuXianAnimId = int.Parse(s[17]);
            m_SoulStarOffsetY = float.Parse(s[18], CultureInfo.InvariantCulture);
            m_BindID = int.Parse(s[19]);
            m_IsTeamShip = s[20].ToUpper().Equals("TRUE")?true:false;
            m_UIModelId = int.Parse(s[21]);
            m_EffectOffsetX = float.Parse(s[22], CultureInfo.InvariantCulture);
            m_EffectOffsetY = float.Parse(s[23], CultureInfo.InvariantCulture);
            m_EffectOffsetZ = float.Parse(s[24], CultureInfo.InvariantCulture);
            m_CameraDis = float.Parse(s[25], CultureInfo.InvariantCulture);
            m_PlayerScale = float.Parse(s[26], CultureInfo.InvariantCulture);
            m_EffecOffsetYList.Add(float.Parse(s[27], CultureInfo.InvariantCulture));
            m_EffecOffsetYList.Add(float.Parse(s[28], CultureInfo.InvariantCulture));
            m_EffecOffsetYList.Add(float.Parse(s[29], CultureInfo.InvariantCulture));
            m_EffecOffsetYList.Add(float.Parse(s[30], CultureInfo.InvariantCulture));
            m_EffecOffsetYList.Add(float.Parse(s[31], CultureInfo.InvariantCulture));
            m_EffecOffsetYList.Add(float.Parse(s[32], CultureInfo.InvariantCulture));
            m_EffecOffsetYList.Add(float.Parse(s[33], CultureInfo.InvariantCulture));
            m_EffecOffsetYList.Add(float.Parse(s[34], CultureInfo.InvariantCulture));
            // Set before dataRow is cleared; from here on, getters return the parsed fields and no
            // longer call Init.
            mIsInit = true;
            this.dataRow = string.Empty;
        }
    }
}
