/*
 * Holds one row of a wing table across columns 0 to 20. The columns cover a name, level and cost
 * columns, a break flag, three attribute ID/value pairs, power figures, two fly speeds and an
 * advancement experience value. Load parses every column at once, or, when
 * DataProvider.IsDelayLoad is set, stores the row and parses only the ID, so the first read of any
 * other property runs Init to parse the rest and discard the text. Integers use Int32.Parse with
 * the current culture, while the two floats are parsed with the invariant culture.
 */
using System;
using System.Globalization;
using UnityEngine;
using Cyrivan;

namespace Shark
{
    public class Tab_WingBase : IDataUnit
    {
        private int m_ID;

        /// <summary>
        /// Both branches of Load set ID and it is never parsed lazily, so its getter and GetId work
        /// before Init.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private string m_Name;
        public string Name
        {
            get
            {
                
                // Every lazy getter leads into one Init call, which fills all twenty columns after
                // the ID together.
                if (!mIsInit) Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

        private int m_StateLevel;
        public int StateLevel
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_StateLevel;
            }
            set { m_StateLevel = value; }
        }

        private int m_FloorLevel;
        public int FloorLevel
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_FloorLevel;
            }
            set { m_FloorLevel = value; }
        }

        private bool m_IsBreak;
        public bool IsBreak
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_IsBreak;
            }
            // Like every setter here, assigning before the first get leaves mIsInit false, so a
            // later getter's Init overwrites the assigned value.
            set { m_IsBreak = value; }
        }

        private int m_LevelLimit;
        public int LevelLimit
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_LevelLimit;
            }
            set { m_LevelLimit = value; }
        }

        private int m_PayItemID;
        public int PayItemID
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_PayItemID;
            }
            set { m_PayItemID = value; }
        }

        private int m_PayItem;
        public int PayItem
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_PayItem;
            }
            set { m_PayItem = value; }
        }

        private int m_BreakItemID;
        public int BreakItemID
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_BreakItemID;
            }
            set { m_BreakItemID = value; }
        }

        private int m_BreakItem;
        public int BreakItem
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_BreakItem;
            }
            set { m_BreakItem = value; }
        }

        /// <summary>
        /// Attribute0 to Attribute2 come as ID/value pairs in columns 10 and 11, 12 and 13, and 14
        /// and 15.
        /// </summary>
        private int m_Attribute0ID;
        public int Attribute0ID
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_Attribute0ID;
            }
            set { m_Attribute0ID = value; }
        }

        private int m_Attribute0Value;
        public int Attribute0Value
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_Attribute0Value;
            }
            set { m_Attribute0Value = value; }
        }

        private int m_Attribute1ID;
        public int Attribute1ID
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_Attribute1ID;
            }
            set { m_Attribute1ID = value; }
        }

        private int m_Attribute1Value;
        public int Attribute1Value
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_Attribute1Value;
            }
            set { m_Attribute1Value = value; }
        }

        private int m_Attribute2ID;
        public int Attribute2ID
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_Attribute2ID;
            }
            set { m_Attribute2ID = value; }
        }

        private int m_Attribute2Value;
        public int Attribute2Value
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_Attribute2Value;
            }
            set { m_Attribute2Value = value; }
        }

        private int m_WingPowerMax;
        public int WingPowerMax
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_WingPowerMax;
            }
            set { m_WingPowerMax = value; }
        }

        private int m_WingPowerRecover;
        public int WingPowerRecover
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_WingPowerRecover;
            }
            set { m_WingPowerRecover = value; }
        }

        private float m_FlySpeed;
        public float FlySpeed
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_FlySpeed;
            }
            set { m_FlySpeed = value; }
        }

        private float m_QuickenFlySpeed;
        public float QuickenFlySpeed
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_QuickenFlySpeed;
            }
            set { m_QuickenFlySpeed = value; }
        }

        private int m_AdvancedExp;
        public int AdvancedExp
        {
            get
            {
                
                if (!mIsInit) Init();
                return m_AdvancedExp;
            }
            set { m_AdvancedExp = value; }
        }

        /// <summary>
        /// Holds the raw row only between a delayed Load and Init, which resets it to an empty
        /// string.
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// Stays false after a delayed Load until Init runs; the eager branch of Load sets it
        /// directly.
        /// </summary>
        private bool mIsInit = false;

        

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab. Without a tab, IndexOf returns -1 and
                // Substring throws ArgumentOutOfRangeException.
                m_ID = System.Int32.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
                return;
            }
            // Column order is 0 ID, 1 Name, 2 StateLevel, 3 FloorLevel, 4 IsBreak; the later
            // columns follow the assignment order below.
            string[] data = dataRow.Split('\t');
            this.m_ID = Int32.Parse(data[0]);
            this.m_Name = data[1];
this.m_StateLevel = Int32.Parse(data[2]);
this.m_FloorLevel = Int32.Parse(data[3]);
// The match ignores case, so "true", "True" and "TRUE" give true, while "1", "yes" or an empty
// cell give false without throwing.
this.m_IsBreak = data[4].ToUpper().Equals("TRUE") ? true : false;
this.m_LevelLimit = Int32.Parse(data[5]);
this.m_PayItemID = Int32.Parse(data[6]);
this.m_PayItem = Int32.Parse(data[7]);
this.m_BreakItemID = Int32.Parse(data[8]);
this.m_BreakItem = Int32.Parse(data[9]);
this.m_Attribute0ID = Int32.Parse(data[10]);
this.m_Attribute0Value = Int32.Parse(data[11]);
this.m_Attribute1ID = Int32.Parse(data[12]);
this.m_Attribute1Value = Int32.Parse(data[13]);
this.m_Attribute2ID = Int32.Parse(data[14]);
this.m_Attribute2Value = Int32.Parse(data[15]);
this.m_WingPowerMax = Int32.Parse(data[16]);
this.m_WingPowerRecover = Int32.Parse(data[17]);
// InvariantCulture keeps the dot as the decimal separator whatever the device's culture setting,
// so "1.5" reads as 1.5.
this.m_FlySpeed = float.Parse(data[18], CultureInfo.InvariantCulture);
this.m_QuickenFlySpeed = float.Parse(data[19], CultureInfo.InvariantCulture);
// The last column is 20, so a row needs at least 21 cells; fewer cells throw
// IndexOutOfRangeException.
this.m_AdvancedExp = Int32.Parse(data[20]);
this.mIsInit = true;
        }

     
        
        public int GetId()
        {
            return ID;
        }
        
        
        private void Init()
        {
            string[] data = dataRow.Split('\t');
            // Uses the same indexes and parsing as Load, including the TRUE comparison and
            // invariant float parsing, so both paths must change together.
            m_Name = data[1];m_StateLevel = Int32.Parse(data[2]);m_FloorLevel = Int32.Parse(data[3]);m_IsBreak = data[4].ToUpper().Equals("TRUE") ? true : false;m_LevelLimit = Int32.Parse(data[5]);m_PayItemID = Int32.Parse(data[6]);m_PayItem = Int32.Parse(data[7]);m_BreakItemID = Int32.Parse(data[8]);m_BreakItem = Int32.Parse(data[9]);m_Attribute0ID = Int32.Parse(data[10]);m_Attribute0Value = Int32.Parse(data[11]);m_Attribute1ID = Int32.Parse(data[12]);m_Attribute1Value = Int32.Parse(data[13]);m_Attribute2ID = Int32.Parse(data[14]);m_Attribute2Value = Int32.Parse(data[15]);m_WingPowerMax = Int32.Parse(data[16]);m_WingPowerRecover = Int32.Parse(data[17]);m_FlySpeed = float.Parse(data[18], CultureInfo.InvariantCulture);m_QuickenFlySpeed = float.Parse(data[19], CultureInfo.InvariantCulture);m_AdvancedExp = Int32.Parse(data[20]);
            mIsInit = true;
            // Dropping the text frees it after parsing, and mIsInit ensures Init will not split it
            // again.
            dataRow = string.Empty;
        }
    }
}
