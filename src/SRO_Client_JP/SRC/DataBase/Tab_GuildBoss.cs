/*
 * Holds one guild boss row parsed from tab-separated columns: a level, two cost values, six role
 * ids, a position and facing, and thirty-two display item ids. Load parses every column at once,
 * or, when DataProvider.IsDelayLoad is true, keeps the raw row and parses only column 0 so that ID
 * is usable before the rest. Every other getter calls Init on its first read; Init parses columns
 * 1 to 44, sets mIsInit and drops the stored row. The three float columns are parsed with the
 * invariant culture, so their decimal separator does not depend on the machine's locale.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
namespace Shark
{
    public class Tab_GuildBoss : IDataUnit
    {
        /// <summary>
        /// Filled by Load in both modes, so this getter reads the field without calling Init.
        /// </summary>
        public int ID
        {
            get
            {
                return m_ID;
            } 
            set
            {
                m_ID = value;
            }
        }
        
        public int Level
        {
            get
            {
                if(!mIsInit) Init();
                return m_Level;
            } 
            set
            {
                m_Level = value;
            }
        }
        
        public int OpenExpend
        {
            get
            {
                if(!mIsInit) Init();
                return m_OpenExpend;
            } 
            set
            {
                m_OpenExpend = value;
            }
        }
        
        public int FirstExpend
        {
            get
            {
                if(!mIsInit) Init();
                return m_FirstExpend;
            } 
            set
            {
                m_FirstExpend = value;
            }
        }
        
        /// <summary>
        /// Six entries taken from columns 4 to 9 and appended in column order. The getter returns
        /// the field's own list, so changes made by a caller persist in this row.
        /// </summary>
        public List<Int32> RoleBaseIDList
        {
            get
            {
                if(!mIsInit) Init();
                return m_RoleBaseIDList;
            } 
            set
            {
                m_RoleBaseIDList = value;
            }
        }
        
        /// <summary>
        /// PosX and PosZ come from columns 10 and 11. Neither Load nor Init reads a separate column
        /// for a third coordinate.
        /// </summary>
        public float PosX
        {
            get
            {
                if(!mIsInit) Init();
                return m_PosX;
            } 
            set
            {
                m_PosX = value;
            }
        }
        
        public float PosZ
        {
            get
            {
                if(!mIsInit) Init();
                return m_PosZ;
            } 
            set
            {
                m_PosZ = value;
            }
        }
        
        /// <summary>
        /// Parsed from column 12 with the invariant culture, in the same way as the two position
        /// values.
        /// </summary>
        public float FaceDirection
        {
            get
            {
                if(!mIsInit) Init();
                return m_FaceDirection;
            } 
            set
            {
                m_FaceDirection = value;
            }
        }
        
        /// <summary>
        /// Thirty-two entries from columns 13 to 44, so a row needs at least 45 columns for Load or
        /// Init to finish.
        /// </summary>
        public List<Int32> ShowItemIDList
        {
            get
            {
                if(!mIsInit) Init();
                return m_ShowItemIDList;
            } 
            set
            {
                m_ShowItemIDList = value;
            }
        }
        
        /// <summary>
        /// On the eager path, an empty or non-numeric field makes the matching Parse call throw
        /// FormatException, and a row with fewer than 45 columns raises IndexOutOfRangeException.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab: for "8\t3\t..." IndexOf returns 1 and
                // ID becomes 8. If the row has no tab, Substring throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                String[] arrStr = dataRow.Split('\t');
        
                m_ID = int.Parse(arrStr[0]);
                m_Level = int.Parse(arrStr[1]);
                m_OpenExpend = int.Parse(arrStr[2]);
                m_FirstExpend = int.Parse(arrStr[3]);
                m_RoleBaseIDList.Add(int.Parse(arrStr[4]));
                m_RoleBaseIDList.Add(int.Parse(arrStr[5]));
                m_RoleBaseIDList.Add(int.Parse(arrStr[6]));
                m_RoleBaseIDList.Add(int.Parse(arrStr[7]));
                m_RoleBaseIDList.Add(int.Parse(arrStr[8]));
                m_RoleBaseIDList.Add(int.Parse(arrStr[9]));
                // The invariant culture fixes "." as the decimal separator, so "12.5" parses to
                // 12.5 even where the current culture writes decimals with a comma.
                m_PosX = float.Parse(arrStr[10], CultureInfo.InvariantCulture);
                m_PosZ = float.Parse(arrStr[11], CultureInfo.InvariantCulture);
                m_FaceDirection = float.Parse(arrStr[12], CultureInfo.InvariantCulture);
                // Each Add appends the next column, so list index k holds column 13+k. Index 0 is
                // column 13 and index 31 is column 44.
                m_ShowItemIDList.Add(int.Parse(arrStr[13]));
                m_ShowItemIDList.Add(int.Parse(arrStr[14]));
                m_ShowItemIDList.Add(int.Parse(arrStr[15]));
                m_ShowItemIDList.Add(int.Parse(arrStr[16]));
                m_ShowItemIDList.Add(int.Parse(arrStr[17]));
                m_ShowItemIDList.Add(int.Parse(arrStr[18]));
                m_ShowItemIDList.Add(int.Parse(arrStr[19]));
                m_ShowItemIDList.Add(int.Parse(arrStr[20]));
                m_ShowItemIDList.Add(int.Parse(arrStr[21]));
                m_ShowItemIDList.Add(int.Parse(arrStr[22]));
                m_ShowItemIDList.Add(int.Parse(arrStr[23]));
                m_ShowItemIDList.Add(int.Parse(arrStr[24]));
                m_ShowItemIDList.Add(int.Parse(arrStr[25]));
                m_ShowItemIDList.Add(int.Parse(arrStr[26]));
                m_ShowItemIDList.Add(int.Parse(arrStr[27]));
                m_ShowItemIDList.Add(int.Parse(arrStr[28]));
                m_ShowItemIDList.Add(int.Parse(arrStr[29]));
                m_ShowItemIDList.Add(int.Parse(arrStr[30]));
                m_ShowItemIDList.Add(int.Parse(arrStr[31]));
                m_ShowItemIDList.Add(int.Parse(arrStr[32]));
                m_ShowItemIDList.Add(int.Parse(arrStr[33]));
                m_ShowItemIDList.Add(int.Parse(arrStr[34]));
                m_ShowItemIDList.Add(int.Parse(arrStr[35]));
                m_ShowItemIDList.Add(int.Parse(arrStr[36]));
                m_ShowItemIDList.Add(int.Parse(arrStr[37]));
                m_ShowItemIDList.Add(int.Parse(arrStr[38]));
                m_ShowItemIDList.Add(int.Parse(arrStr[39]));
                m_ShowItemIDList.Add(int.Parse(arrStr[40]));
                m_ShowItemIDList.Add(int.Parse(arrStr[41]));
                m_ShowItemIDList.Add(int.Parse(arrStr[42]));
                m_ShowItemIDList.Add(int.Parse(arrStr[43]));
                m_ShowItemIDList.Add(int.Parse(arrStr[44]));
        
                // Marks the row as parsed so the getters never call Init on this path.
                mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID;
        }
        
        /// <summary>
        /// Runs on the first getter read after a delay-mode Load. It uses the same column mapping
        /// as the eager branch minus column 0, so the two must be edited together to keep both
        /// modes producing identical fields.
        /// </summary>
        private void Init()
        {
            // With no stored row, dataRow is empty, Split yields one element, and the first index
            // access throws.
            String[] arrStr = dataRow.Split('\t');
                m_Level = int.Parse(arrStr[1]);
                m_OpenExpend = int.Parse(arrStr[2]);
                m_FirstExpend = int.Parse(arrStr[3]);
                m_RoleBaseIDList.Add(int.Parse(arrStr[4]));
                m_RoleBaseIDList.Add(int.Parse(arrStr[5]));
                m_RoleBaseIDList.Add(int.Parse(arrStr[6]));
                m_RoleBaseIDList.Add(int.Parse(arrStr[7]));
                m_RoleBaseIDList.Add(int.Parse(arrStr[8]));
                m_RoleBaseIDList.Add(int.Parse(arrStr[9]));
                m_PosX = float.Parse(arrStr[10], CultureInfo.InvariantCulture);
                m_PosZ = float.Parse(arrStr[11], CultureInfo.InvariantCulture);
                m_FaceDirection = float.Parse(arrStr[12], CultureInfo.InvariantCulture);
                m_ShowItemIDList.Add(int.Parse(arrStr[13]));
                m_ShowItemIDList.Add(int.Parse(arrStr[14]));
                m_ShowItemIDList.Add(int.Parse(arrStr[15]));
                m_ShowItemIDList.Add(int.Parse(arrStr[16]));
                m_ShowItemIDList.Add(int.Parse(arrStr[17]));
                m_ShowItemIDList.Add(int.Parse(arrStr[18]));
                m_ShowItemIDList.Add(int.Parse(arrStr[19]));
                m_ShowItemIDList.Add(int.Parse(arrStr[20]));
                m_ShowItemIDList.Add(int.Parse(arrStr[21]));
                m_ShowItemIDList.Add(int.Parse(arrStr[22]));
                m_ShowItemIDList.Add(int.Parse(arrStr[23]));
                m_ShowItemIDList.Add(int.Parse(arrStr[24]));
                m_ShowItemIDList.Add(int.Parse(arrStr[25]));
                m_ShowItemIDList.Add(int.Parse(arrStr[26]));
                m_ShowItemIDList.Add(int.Parse(arrStr[27]));
                m_ShowItemIDList.Add(int.Parse(arrStr[28]));
                m_ShowItemIDList.Add(int.Parse(arrStr[29]));
                m_ShowItemIDList.Add(int.Parse(arrStr[30]));
                m_ShowItemIDList.Add(int.Parse(arrStr[31]));
                m_ShowItemIDList.Add(int.Parse(arrStr[32]));
                m_ShowItemIDList.Add(int.Parse(arrStr[33]));
                m_ShowItemIDList.Add(int.Parse(arrStr[34]));
                m_ShowItemIDList.Add(int.Parse(arrStr[35]));
                m_ShowItemIDList.Add(int.Parse(arrStr[36]));
                m_ShowItemIDList.Add(int.Parse(arrStr[37]));
                m_ShowItemIDList.Add(int.Parse(arrStr[38]));
                m_ShowItemIDList.Add(int.Parse(arrStr[39]));
                m_ShowItemIDList.Add(int.Parse(arrStr[40]));
                m_ShowItemIDList.Add(int.Parse(arrStr[41]));
                m_ShowItemIDList.Add(int.Parse(arrStr[42]));
                m_ShowItemIDList.Add(int.Parse(arrStr[43]));
                m_ShowItemIDList.Add(int.Parse(arrStr[44]));
        
                // The row is marked done and its text released only after all columns parse. A
                // throw before this point leaves mIsInit false, so the next getter read runs Init
                // again.
                mIsInit = true;
                dataRow = String.Empty;
        }
        
        /// <summary>
        /// Set by Load in both modes, so ID is available without lazy parsing.
        /// </summary>
        private int m_ID;
        /// <summary> BOSS等级 </summary>
        private int m_Level;
        /// <summary> 开启消耗 </summary>
        private int m_OpenExpend;
        /// <summary> 首杀消耗 </summary>
        private int m_FirstExpend;
        /// <summary> 挑战角色编号组 </summary>
        private List<Int32> m_RoleBaseIDList = new List<Int32>();
        /// <summary> 横坐标 </summary>
        private float m_PosX;
        /// <summary> 纵坐标 </summary>
        private float m_PosZ;
        /// <summary> 朝向 </summary>
        private float m_FaceDirection;
        /// <summary> 掉落物 </summary>
        private List<Int32> m_ShowItemIDList = new List<Int32>();

        /// <summary>
        /// Holds the raw row from a delay-mode Load until Init consumes it.
        /// </summary>
        private string dataRow = String.Empty;
        /// <summary>
        /// Checked by every getter except ID to decide whether Init must run.
        /// </summary>
        private bool mIsInit = false;
    }
          
/// <summary>
/// Tab_GuildBoss
/// </summary>
public class Tab_GuildBossProvider : DataInstance<Tab_GuildBoss>
{
}
}
