/*
 * Turns one tab-separated row of a drop table into 17 integer fields and six integer lists, keyed
 * by the integer in column 0. Load either parses all 68 columns at once, or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and parses only the key. In the delayed case,
 * every property getter except ID calls Init on first use. Init splits the kept row, fills the
 * same fields in the same column order as Load, sets mIsInit and drops the row text. So the key is
 * ready right after Load, while the rest costs nothing until it is read.
 */
using System;
namespace Shark
{
//////////////////////////////////////////////////////////////////
////自动生成文件请勿手动修改/////
/////////////////////////////////////////////////////////////
    public class Tab_DropBoxSpecial:IDataUnit
    {
        /// <summary>
        /// Key taken from column 0. Both Load paths parse it, so it never waits for Init.
        /// </summary>
        private int m_ID;
        private int m_CommonDropBoxId;
        private int m_ZhuanZhiDropBox;
        private int m_ZhuanZhiLvl;
        private int m_CollectDropId;
        private int m_FestivalDrop;
        private int m_FestivalDropTwo;
        private int m_FestivalDropThree;
        private int m_FestivalDropFour;
        private int m_WuZhuanDrop;
        /// <summary>
        /// These four lists start empty and are only appended to by Load or Init. Their lengths
        /// come from the fixed column spans there: 16, 7, 7 and 16 entries.
        /// </summary>
        private System.Collections.Generic.List<int> m_FestivalDropBossList = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> m_FestivalDropBossTwoList = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> m_FestivalDropBossThreeList = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> m_FestivalDropBossFourList = new System.Collections.Generic.List<int>();
        private int m_BossCollectDropId;
        /// <summary>
        /// Two entries each, from columns 57-58 and 59-60.
        /// </summary>
        private System.Collections.Generic.List<int> m_WanGuMonsterDropIdList = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<int> m_WanGuBossDropIdList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// The column pairs 61-62, 63-64 and 65-66 are not in the same order. The sixth pair reads
        /// drop box then level, while the seventh and eighth pairs read level then drop box. Column
        /// 67 follows as EightDropBoxBoss.
        /// </summary>
        private int m_SixZhuanZhiDropBox;
        private int m_SixZhuanZhiLvl;
        private int m_SevenZhuanZhiLevel;
        private int m_SevenZhuanZhiDropBox;
        private int m_EightZhuanZhiLevel;
        private int m_EightZhuanZhiDropBox;
        private int m_EightDropBoxBoss;
        /// <summary>
        /// Unlike the other getters, this one never calls Init, since both Load paths already set
        /// m_ID. Reading it leaves the rest of a delayed row unparsed.
        /// </summary>
        public int ID
        {
            get {return m_ID;}
            set{ m_ID=value;}

        }

        /// <summary>
        /// Each getter from here on runs Init the first time it is read while mIsInit is false,
        /// which happens only after a delay-mode Load. After that, and after a completed eager
        /// Load, it returns the stored field directly.
        /// </summary>
        public int CommonDropBoxId
        {
            get {
                if (!mIsInit) Init();
                return m_CommonDropBoxId;
            }
            // This and every other setter here leave mIsInit untouched. In delay mode, a value
            // assigned before any getter has run is therefore replaced when a later read triggers
            // Init.
            set{ m_CommonDropBoxId=value;}

        }

        public int ZhuanZhiDropBox
        {
            get {
                if (!mIsInit) Init();
                return m_ZhuanZhiDropBox;
            }
            set{ m_ZhuanZhiDropBox=value;}

        }

        public int ZhuanZhiLvl
        {
            get {
                if (!mIsInit) Init();
                return m_ZhuanZhiLvl;
            }
            set{ m_ZhuanZhiLvl=value;}

        }

        public int CollectDropId
        {
            get {
                if (!mIsInit) Init();
                return m_CollectDropId;
            }
            set{ m_CollectDropId=value;}

        }

        public int FestivalDrop
        {
            get {
                if (!mIsInit) Init();
                return m_FestivalDrop;
            }
            set{ m_FestivalDrop=value;}

        }

        public int FestivalDropTwo
        {
            get {
                if (!mIsInit) Init();
                return m_FestivalDropTwo;
            }
            set{ m_FestivalDropTwo=value;}

        }

        public int FestivalDropThree
        {
            get {
                if (!mIsInit) Init();
                return m_FestivalDropThree;
            }
            set{ m_FestivalDropThree=value;}

        }

        public int FestivalDropFour
        {
            get {
                if (!mIsInit) Init();
                return m_FestivalDropFour;
            }
            set{ m_FestivalDropFour=value;}

        }

        public int WuZhuanDrop
        {
            get {
                if (!mIsInit) Init();
                return m_WuZhuanDrop;
            }
            set{ m_WuZhuanDrop=value;}

        }

        /// <summary>
        /// Returns the live list, not a copy. Callers that add or remove items change this row's
        /// data for everyone holding the same instance.
        /// </summary>
        public System.Collections.Generic.List<int> FestivalDropBossList
        {
            get {
                if (!mIsInit) Init();
                return m_FestivalDropBossList;
            }
            set{ m_FestivalDropBossList=value;}

        }

        public System.Collections.Generic.List<int> FestivalDropBossTwoList
        {
            get {
                if (!mIsInit) Init();
                return m_FestivalDropBossTwoList;
            }
            set{ m_FestivalDropBossTwoList=value;}

        }

        public System.Collections.Generic.List<int> FestivalDropBossThreeList
        {
            get {
                if (!mIsInit) Init();
                return m_FestivalDropBossThreeList;
            }
            set{ m_FestivalDropBossThreeList=value;}

        }

        public System.Collections.Generic.List<int> FestivalDropBossFourList
        {
            get {
                if (!mIsInit) Init();
                return m_FestivalDropBossFourList;
            }
            set{ m_FestivalDropBossFourList=value;}

        }

        public int BossCollectDropId
        {
            get {
                if (!mIsInit) Init();
                return m_BossCollectDropId;
            }
            set{ m_BossCollectDropId=value;}

        }

        public System.Collections.Generic.List<int> WanGuMonsterDropIdList
        {
            get {
                if (!mIsInit) Init();
                return m_WanGuMonsterDropIdList;
            }
            set{ m_WanGuMonsterDropIdList=value;}

        }

        public System.Collections.Generic.List<int> WanGuBossDropIdList
        {
            get {
                if (!mIsInit) Init();
                return m_WanGuBossDropIdList;
            }
            set{ m_WanGuBossDropIdList=value;}

        }

        public int SixZhuanZhiDropBox
        {
            get {
                if (!mIsInit) Init();
                return m_SixZhuanZhiDropBox;
            }
            set{ m_SixZhuanZhiDropBox=value;}

        }

        public int SixZhuanZhiLvl
        {
            get {
                if (!mIsInit) Init();
                return m_SixZhuanZhiLvl;
            }
            set{ m_SixZhuanZhiLvl=value;}

        }

        public int SevenZhuanZhiLevel
        {
            get {
                if (!mIsInit) Init();
                return m_SevenZhuanZhiLevel;
            }
            set{ m_SevenZhuanZhiLevel=value;}

        }

        public int SevenZhuanZhiDropBox
        {
            get {
                if (!mIsInit) Init();
                return m_SevenZhuanZhiDropBox;
            }
            set{ m_SevenZhuanZhiDropBox=value;}

        }

        public int EightZhuanZhiLevel
        {
            get {
                if (!mIsInit) Init();
                return m_EightZhuanZhiLevel;
            }
            set{ m_EightZhuanZhiLevel=value;}

        }

        public int EightZhuanZhiDropBox
        {
            get {
                if (!mIsInit) Init();
                return m_EightZhuanZhiDropBox;
            }
            set{ m_EightZhuanZhiDropBox=value;}

        }

        public int EightDropBoxBoss
        {
            get {
                if (!mIsInit) Init();
                return m_EightDropBoxBoss;
            }
            set{ m_EightDropBoxBoss=value;}

        }



        /// <summary>
        /// Raw row text, kept only between a delay-mode Load and the first Init. It is empty in
        /// eager mode and after Init.
        /// </summary>
        private string dataRow=string.Empty;
        /// <summary>
        /// False until a full parse has finished. The eager branch of Load and Init both set it,
        /// while the delay branch of Load leaves it false.
        /// </summary>
        private bool mIsInit=false;
        /// <summary>
        /// Expects at least 68 tab-separated integer columns; anything past index 67 is ignored.
        /// int.Parse throws FormatException on an empty or non-numeric cell and OverflowException
        /// outside the int range. Too few columns throw IndexOutOfRangeException: in the eager path
        /// during Load, in the delay path on the first getter read.
        /// </summary>
        public void Load(string dataRow)
        {
            // The flag is read on each Load, so the mode is fixed per row at load time. A delayed
            // row stays delayed even if the flag changes later, because Init is driven by mIsInit.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow=dataRow;
                // The key is the text before the first tab. For "5\t12\t..." IndexOf returns 1 and
                // Substring(0,1) gives "5". A row with no tab gives -1, and Substring then throws
                // ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }else
            {
                // Eager path: split once and parse every column. Split keeps empty cells, so two
                // adjacent tabs yield an empty string that int.Parse rejects.
                string[] dataArr = dataRow.Split('\t');
                m_ID= int.Parse(dataArr[0]);
                m_CommonDropBoxId= int.Parse(dataArr[1]);
                m_ZhuanZhiDropBox= int.Parse(dataArr[2]);
                m_ZhuanZhiLvl= int.Parse(dataArr[3]);
                m_CollectDropId= int.Parse(dataArr[4]);
                m_FestivalDrop= int.Parse(dataArr[5]);
                m_FestivalDropTwo= int.Parse(dataArr[6]);
                m_FestivalDropThree= int.Parse(dataArr[7]);
                m_FestivalDropFour= int.Parse(dataArr[8]);
                m_WuZhuanDrop= int.Parse(dataArr[9]);
                // Columns 10 through 25 fill FestivalDropBossList in column order, so list index 0
                // is column 10. Lists are appended to and never cleared, so loading the same
                // instance twice doubles their length.
                m_FestivalDropBossList.Add( int.Parse(dataArr[10]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[11]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[12]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[13]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[14]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[15]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[16]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[17]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[18]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[19]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[20]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[21]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[22]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[23]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[24]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[25]));
                // Columns 26-32 give FestivalDropBossTwoList its 7 entries.
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[26]));
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[27]));
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[28]));
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[29]));
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[30]));
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[31]));
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[32]));
                // Columns 33-39 give FestivalDropBossThreeList its 7 entries.
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[33]));
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[34]));
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[35]));
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[36]));
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[37]));
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[38]));
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[39]));
                // Columns 40-55 give FestivalDropBossFourList 16 entries, the same count as the
                // first festival list.
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[40]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[41]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[42]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[43]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[44]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[45]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[46]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[47]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[48]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[49]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[50]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[51]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[52]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[53]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[54]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[55]));
                // A single value sits in column 56, between the festival lists and the two-entry
                // lists.
                m_BossCollectDropId= int.Parse(dataArr[56]);
                // Each of the two WanGu lists takes two adjacent columns: 57-58, then 59-60.
                m_WanGuMonsterDropIdList.Add( int.Parse(dataArr[57]));
                m_WanGuMonsterDropIdList.Add( int.Parse(dataArr[58]));
                m_WanGuBossDropIdList.Add( int.Parse(dataArr[59]));
                m_WanGuBossDropIdList.Add( int.Parse(dataArr[60]));
                m_SixZhuanZhiDropBox= int.Parse(dataArr[61]);
                m_SixZhuanZhiLvl= int.Parse(dataArr[62]);
                m_SevenZhuanZhiLevel= int.Parse(dataArr[63]);
                m_SevenZhuanZhiDropBox= int.Parse(dataArr[64]);
                m_EightZhuanZhiLevel= int.Parse(dataArr[65]);
                m_EightZhuanZhiDropBox= int.Parse(dataArr[66]);
                m_EightDropBoxBoss= int.Parse(dataArr[67]);
                // This is set last, so if any parse above throws, the row stays marked unparsed.
                // Because dataRow is empty in this branch, a later getter would then run Init on
                // an empty string and throw IndexOutOfRangeException.
                mIsInit=true;
            }
        }

        /// <summary>
        /// Returns the column-0 key through ID, so it never triggers Init.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Reached only through getters while mIsInit is false. Once it finishes without throwing,
        /// mIsInit is true and no getter calls it again.
        /// </summary>
        private void Init()
        {
            // Splits the whole kept row again, key included, but reads from index 1 because Load
            // already set m_ID.
            string[] dataArr = dataRow.Split('\t');
                // The column mapping below matches the eager branch of Load field for field. A
                // shift in only one of the two paths would make delayed and eager rows disagree.
                m_CommonDropBoxId= int.Parse(dataArr[1]);
                m_ZhuanZhiDropBox= int.Parse(dataArr[2]);
                m_ZhuanZhiLvl= int.Parse(dataArr[3]);
                m_CollectDropId= int.Parse(dataArr[4]);
                m_FestivalDrop= int.Parse(dataArr[5]);
                m_FestivalDropTwo= int.Parse(dataArr[6]);
                m_FestivalDropThree= int.Parse(dataArr[7]);
                m_FestivalDropFour= int.Parse(dataArr[8]);
                m_WuZhuanDrop= int.Parse(dataArr[9]);
                m_FestivalDropBossList.Add( int.Parse(dataArr[10]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[11]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[12]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[13]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[14]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[15]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[16]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[17]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[18]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[19]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[20]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[21]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[22]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[23]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[24]));
                m_FestivalDropBossList.Add( int.Parse(dataArr[25]));
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[26]));
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[27]));
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[28]));
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[29]));
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[30]));
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[31]));
                m_FestivalDropBossTwoList.Add( int.Parse(dataArr[32]));
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[33]));
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[34]));
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[35]));
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[36]));
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[37]));
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[38]));
                m_FestivalDropBossThreeList.Add( int.Parse(dataArr[39]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[40]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[41]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[42]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[43]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[44]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[45]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[46]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[47]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[48]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[49]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[50]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[51]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[52]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[53]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[54]));
                m_FestivalDropBossFourList.Add( int.Parse(dataArr[55]));
                m_BossCollectDropId= int.Parse(dataArr[56]);
                m_WanGuMonsterDropIdList.Add( int.Parse(dataArr[57]));
                m_WanGuMonsterDropIdList.Add( int.Parse(dataArr[58]));
                m_WanGuBossDropIdList.Add( int.Parse(dataArr[59]));
                m_WanGuBossDropIdList.Add( int.Parse(dataArr[60]));
                m_SixZhuanZhiDropBox= int.Parse(dataArr[61]);
                m_SixZhuanZhiLvl= int.Parse(dataArr[62]);
                m_SevenZhuanZhiLevel= int.Parse(dataArr[63]);
                m_SevenZhuanZhiDropBox= int.Parse(dataArr[64]);
                m_EightZhuanZhiLevel= int.Parse(dataArr[65]);
                m_EightZhuanZhiDropBox= int.Parse(dataArr[66]);
                m_EightDropBoxBoss= int.Parse(dataArr[67]);
            // If any parse above throws, mIsInit stays false and dataRow is kept. The next getter
            // then retries Init and appends again to any lists filled before the failure.
            mIsInit=true;
            // Dropping the row text releases the string once every field holds its parsed value.
            dataRow = string.Empty;
    }

	}
}
