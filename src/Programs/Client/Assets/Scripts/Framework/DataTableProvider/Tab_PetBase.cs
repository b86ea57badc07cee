/*
 * Converts one 33-column tab-separated row into a typed entry of integer and text fields, a float
 * Speed and ten attribute id/value pairs. Load parses the whole row immediately unless
 * DataProvider.IsDelayLoad is true. In that case it keeps the text and extracts only Id from the
 * first column. Any other getter then calls Init on first use, which fills the fields, sets
 * mIsInit and clears the stored text. Speed is the only floating-point column and is parsed with
 * the invariant culture, while every other numeric column uses int.Parse.
 */
using System.Collections.Generic;
using System.Globalization;
namespace Shark
{
    public class Tab_PetBase : IDataUnit
    {
        private System.Int32 m_Id;
        
        /// <summary>
        /// Returns the value set by Load without checking mIsInit, so Id is available in delayed
        /// mode without parsing the rest of the row.
        /// </summary>
        public System.Int32 Id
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
    
        private System.Int32 m_Level;
        
        public System.Int32 Level
        {
            get
            {
               // In delayed mode, the first read here parses all 33 columns at once, and later
               // reads of any property just return fields.
               if (!mIsInit)
                    Init();
                return m_Level;
            }
            // Setters leave mIsInit alone. In delayed mode, a value set before any getter has run
            // is replaced when Init later parses the row.
            set
            {
                m_Level = value;
            }
        }
    
        private System.Int32 m_Step;
        
        public System.Int32 Step
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_Step;
            }
            set
            {
                m_Step = value;
            }
        }
    
        private System.String m_StepSprite;
        
        public System.String StepSprite
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_StepSprite;
            }
            set
            {
                m_StepSprite = value;
            }
        }
    
        private System.Int32 m_Exp;
        
        public System.Int32 Exp
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_Exp;
            }
            set
            {
                m_Exp = value;
            }
        }
    
        private System.Int32 m_HpMax;
        
        public System.Int32 HpMax
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_HpMax;
            }
            set
            {
                m_HpMax = value;
            }
        }
    
        private System.Int32 m_PMAttack;
        
        public System.Int32 PMAttack
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_PMAttack;
            }
            set
            {
                m_PMAttack = value;
            }
        }
    
        private System.Int32 m_PMDefence;
        
        public System.Int32 PMDefence
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_PMDefence;
            }
            set
            {
                m_PMDefence = value;
            }
        }
    
        /// <summary>
        /// Read from column 8 with CultureInfo.InvariantCulture, so a cell like "1.5" gives 1.5
        /// whatever the device's locale is.
        /// </summary>
        private System.Single m_Speed;
        
        public System.Single Speed
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_Speed;
            }
            set
            {
                m_Speed = value;
            }
        }
    
        private System.Int32 m_ItemID;
        
        public System.Int32 ItemID
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_ItemID;
            }
            set
            {
                m_ItemID = value;
            }
        }
    
        private System.Int32 m_MoneyType;
        
        public System.Int32 MoneyType
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_MoneyType;
            }
            set
            {
                m_MoneyType = value;
            }
        }
    
        private System.Int32 m_QuickItemCount;
        
        public System.Int32 QuickItemCount
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_QuickItemCount;
            }
            set
            {
                m_QuickItemCount = value;
            }
        }
    
        private System.Int32 m_CombatPower;
        
        public System.Int32 CombatPower
        {
            get
            {
               if (!mIsInit)
                    Init();
                return m_CombatPower;
            }
            set
            {
                m_CombatPower = value;
            }
        }
    
        /// <summary>
        /// Ten pairs from columns 13 to 32. AttrIdList[i] comes from column 13+2i and
        /// AttrValueList[i] from column 14+2i, so index 0 reads columns 13 and 14, and index 9
        /// reads columns 31 and 32.
        /// </summary>
        private List<System.Int32> m_AttrIdList = new List<System.Int32>();
        public List<System.Int32> AttrIdList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrIdList;
            }
            // If the list is replaced before Init runs in delayed mode, Init appends its ten ids
            // to the replacement.
            set
            {
                m_AttrIdList = value;
            }
        }
        private List<System.Int32> m_AttrValueList = new List<System.Int32>();
        public List<System.Int32> AttrValueList
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrValueList;
            }
            set
            {
                m_AttrValueList = value;
            }
        }
    
        /// <summary>
        /// Holds the unparsed row between a delayed Load and the first Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Guards Init so the attribute lists are filled only once.
        /// </summary>
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Id is the text up to the first tab. A row without a tab makes IndexOf return -1,
                // so Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
            // The eager path expects at least 33 columns. Fewer throws IndexOutOfRangeException,
            // and non-numeric text in an int column throws FormatException.
            string[] temp = dataRow.Split('\t');
            m_Id = int.Parse(temp[0]);
                m_Level = int.Parse(temp[1]);
                m_Step = int.Parse(temp[2]);
                m_StepSprite = temp[3];
                m_Exp = int.Parse(temp[4]);
                m_HpMax = int.Parse(temp[5]);
                m_PMAttack = int.Parse(temp[6]);
                m_PMDefence = int.Parse(temp[7]);
                m_Speed = float.Parse(temp[8], CultureInfo.InvariantCulture);
                m_ItemID = int.Parse(temp[9]);
                m_MoneyType = int.Parse(temp[10]);
                m_QuickItemCount = int.Parse(temp[11]);
                m_CombatPower = int.Parse(temp[12]);
                    m_AttrIdList.Add(int.Parse(temp[13]));
                    m_AttrValueList.Add(int.Parse(temp[14]));
                    m_AttrIdList.Add(int.Parse(temp[15]));
                    m_AttrValueList.Add(int.Parse(temp[16]));
                    m_AttrIdList.Add(int.Parse(temp[17]));
                    m_AttrValueList.Add(int.Parse(temp[18]));
                    m_AttrIdList.Add(int.Parse(temp[19]));
                    m_AttrValueList.Add(int.Parse(temp[20]));
                    m_AttrIdList.Add(int.Parse(temp[21]));
                    m_AttrValueList.Add(int.Parse(temp[22]));
                    m_AttrIdList.Add(int.Parse(temp[23]));
                    m_AttrValueList.Add(int.Parse(temp[24]));
                    m_AttrIdList.Add(int.Parse(temp[25]));
                    m_AttrValueList.Add(int.Parse(temp[26]));
                    m_AttrIdList.Add(int.Parse(temp[27]));
                    m_AttrValueList.Add(int.Parse(temp[28]));
                    m_AttrIdList.Add(int.Parse(temp[29]));
                    m_AttrValueList.Add(int.Parse(temp[30]));
                    m_AttrIdList.Add(int.Parse(temp[31]));
                    m_AttrValueList.Add(int.Parse(temp[32]));
            // Prevents any getter from calling Init on a row that was already parsed here.
            mIsInit = true;
            }
        }

        /// <summary>
        /// Reads Id, which never calls Init, so the id is cheap to get in either load mode.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Uses the same column mapping as the eager branch, starting at column 1. Any change to a
        /// column index has to be mirrored in both places.
        /// </summary>
        void Init()
        {
            string[] temp = dataRow.Split('\t');
                m_Level = int.Parse(temp[1]);
                m_Step = int.Parse(temp[2]);
                m_StepSprite = temp[3];
                m_Exp = int.Parse(temp[4]);
                m_HpMax = int.Parse(temp[5]);
                m_PMAttack = int.Parse(temp[6]);
                m_PMDefence = int.Parse(temp[7]);
                // Keeps the invariant culture as the eager branch does, so delayed and eager
                // loading parse Speed the same way on every locale.
                m_Speed = float.Parse(temp[8], CultureInfo.InvariantCulture);
                m_ItemID = int.Parse(temp[9]);
                m_MoneyType = int.Parse(temp[10]);
                m_QuickItemCount = int.Parse(temp[11]);
                m_CombatPower = int.Parse(temp[12]);
                    m_AttrIdList.Add(int.Parse(temp[13]));
                    m_AttrValueList.Add(int.Parse(temp[14]));
                    m_AttrIdList.Add(int.Parse(temp[15]));
                    m_AttrValueList.Add(int.Parse(temp[16]));
                    m_AttrIdList.Add(int.Parse(temp[17]));
                    m_AttrValueList.Add(int.Parse(temp[18]));
                    m_AttrIdList.Add(int.Parse(temp[19]));
                    m_AttrValueList.Add(int.Parse(temp[20]));
                    m_AttrIdList.Add(int.Parse(temp[21]));
                    m_AttrValueList.Add(int.Parse(temp[22]));
                    m_AttrIdList.Add(int.Parse(temp[23]));
                    m_AttrValueList.Add(int.Parse(temp[24]));
                    m_AttrIdList.Add(int.Parse(temp[25]));
                    m_AttrValueList.Add(int.Parse(temp[26]));
                    m_AttrIdList.Add(int.Parse(temp[27]));
                    m_AttrValueList.Add(int.Parse(temp[28]));
                    m_AttrIdList.Add(int.Parse(temp[29]));
                    m_AttrValueList.Add(int.Parse(temp[30]));
                    m_AttrIdList.Add(int.Parse(temp[31]));
                    m_AttrValueList.Add(int.Parse(temp[32]));
            mIsInit = true;
            // The text is no longer needed once every field is filled.
            dataRow = string.Empty;
        }
    }
}
