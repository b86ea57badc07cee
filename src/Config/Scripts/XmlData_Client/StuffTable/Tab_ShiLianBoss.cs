/*
 * Holds one tab-separated row of 28 columns: an integer ID, text name and icon fields, integer IDs
 * and a level limit, eight show-item IDs, five drop-box IDs and four box IDs. Load parses the row
 * at once, or under DataProvider.IsDelayLoad reads only column 0 and stores the text. The first
 * getter of any other column then runs Init, which parses columns 1 to 27, sets mIsInit and
 * empties the stored row. Text and integer columns are interleaved, so each column's position
 * decides whether it is copied as text or passed to Int32.Parse.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 试炼BOSS
/// </summary>
namespace Shark
{
    public class Tab_ShiLianBoss : IDataUnit
    {
        #region Property
        
        /// <summary>
        /// BOSSID
        /// </summary>
        private int m_ID;
        /// <summary>
        /// ID:BOSSID
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
 
        /// <summary>
        /// 串字符描述
        /// </summary>
        private string m_CSName;
        /// <summary>
        /// CSName:串字符描述
        /// </summary>
        public string CSName
        {
            // Like every getter except ID, this one may parse the whole row on first use in
            // delayed mode. It can therefore throw FormatException when any integer column holds
            // non-numeric text.
            get { 
                if (!mIsInit)
                    Init();
                return m_CSName; }
            set { m_CSName = value; }
        }
 
        /// <summary>
        /// Boss名称
        /// </summary>
        private string m_BossName;
        /// <summary>
        /// BossName:Boss名称
        /// </summary>
        public string BossName
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_BossName; }
            set { m_BossName = value; }
        }
 
        /// <summary>
        /// 怪物字典ID
        /// </summary>
        private int m_DictID;
        /// <summary>
        /// DictID:怪物字典ID
        /// </summary>
        public int DictID
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_DictID; }
            set { m_DictID = value; }
        }
 
        /// <summary>
        /// 角色等级限制开启
        /// </summary>
        private int m_LevelLimit;
        /// <summary>
        /// LevelLimit:角色等级限制开启
        /// </summary>
        public int LevelLimit
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_LevelLimit; }
            set { m_LevelLimit = value; }
        }
 
        /// <summary>
        /// 假生物Objectid
        /// </summary>
        private int m_FakeObjID;
        /// <summary>
        /// FakeObjID:假生物Objectid
        /// </summary>
        public int FakeObjID
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_FakeObjID; }
            set { m_FakeObjID = value; }
        }
 
        /// <summary>
        /// 掉落物ID列表
        /// </summary>
        private int m_DropDescID;
        /// <summary>
        /// DropDescID:掉落物ID列表
        /// </summary>
        public int DropDescID
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_DropDescID; }
            set { m_DropDescID = value; }
        }

        /// <summary>
        /// Gets eight entries from columns 7 to 14 in order. Every column is added, zeros included,
        /// so a parsed row contributes exactly eight entries.
        /// </summary>
        private List<int> m_ShowItemIDList = new List<int>();
        public List<int> ShowItemIDList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_ShowItemIDList; 
            }
            set 
            {
                m_ShowItemIDList = value; 
            }
        }

        /// <summary>
        /// Gets five entries from columns 15 to 19. The getter hands out the list itself, so caller
        /// edits change this row's data.
        /// </summary>
        private List<int> m_DropBoxIDList = new List<int>();
        public List<int> DropBoxIDList
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_DropBoxIDList; 
            }
            set 
            {
                m_DropBoxIDList = value; 
            }
        }
 
        /// <summary>
        /// 背景图名称
        /// </summary>
        private string m_BgName;
        /// <summary>
        /// BgName:背景图名称
        /// </summary>
        public string BgName
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_BgName; }
            set { m_BgName = value; }
        }
 
        /// <summary>
        /// 头像名称
        /// </summary>
        private string m_TitalName;
        /// <summary>
        /// TitalName:头像名称
        /// </summary>
        public string TitalName
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_TitalName; }
            set { m_TitalName = value; }
        }
 
        /// <summary>
        /// 组队平台模板ID
        /// </summary>
        private int m_TeamPlatformId;
        /// <summary>
        /// TeamPlatformId:组队平台模板ID
        /// </summary>
        public int TeamPlatformId
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_TeamPlatformId; }
            set { m_TeamPlatformId = value; }
        }
 
        /// <summary>
        /// bossicon
        /// </summary>
        private string m_bossicon;
        /// <summary>
        /// bossicon:bossicon
        /// </summary>
        public string bossicon
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_bossicon; }
            set { m_bossicon = value; }
        }
 
        /// <summary>
        /// 大宝箱ID
        /// </summary>
        private int m_BigBoxId;
        /// <summary>
        /// BigBoxId:大宝箱ID
        /// </summary>
        public int BigBoxId
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_BigBoxId; }
            set { m_BigBoxId = value; }
        }
 
        /// <summary>
        /// 小宝箱ID
        /// </summary>
        private int m_SmallBoxId;
        /// <summary>
        /// SmallBoxId:小宝箱ID
        /// </summary>
        public int SmallBoxId
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_SmallBoxId; }
            set { m_SmallBoxId = value; }
        }
 
        /// <summary>
        /// 血量掉落大宝箱ID
        /// </summary>
        private int m_BloodBigBoxDropId;
        /// <summary>
        /// BloodBigBoxDropId:血量掉落大宝箱ID
        /// </summary>
        public int BloodBigBoxDropId
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_BloodBigBoxDropId; }
            set { m_BloodBigBoxDropId = value; }
        }
 
        /// <summary>
        /// 血量掉落小宝箱ID
        /// </summary>
        private int m_BloodSmallBoxDropId;
        /// <summary>
        /// BloodSmallBoxDropId:血量掉落小宝箱ID
        /// </summary>
        public int BloodSmallBoxDropId
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_BloodSmallBoxDropId; }
            set { m_BloodSmallBoxDropId = value; }
        }
 
        #endregion //Property


        #region Load
        private string dataRow = string.Empty;
        /// <summary>
        /// Shared by every getter except ID; once it is true the fields count as parsed, and
        /// dataRow is no longer read.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "2001\t...", IndexOf gives 4 and ID becomes 2001. The other 27 columns are
                // not checked here, so a short or malformed row is detected only when a getter
                // first runs Init.
                m_ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Column order is fixed: columns 1, 2, 20, 21 and 23 are text, and every other
                // column is parsed as an integer. The row needs at least 28 fields, or indexing
                // throws.
                string[] arrayString = dataRow.Split('\t');
                m_ID = Int32.Parse(arrayString[0]);
                // Strings are stored exactly as split, so an empty column gives an empty string.
                m_CSName = arrayString[1];
                m_BossName = arrayString[2];
                m_DictID = Int32.Parse(arrayString[3]);
                m_LevelLimit = Int32.Parse(arrayString[4]);
                m_FakeObjID = Int32.Parse(arrayString[5]);
                m_DropDescID = Int32.Parse(arrayString[6]);
                // Indexes 0 to 7 of ShowItemIDList match columns 7 to 14; for example, column 9
                // lands at index 2.
                m_ShowItemIDList.Add(Int32.Parse(arrayString[7]));
                m_ShowItemIDList.Add(Int32.Parse(arrayString[8]));
                m_ShowItemIDList.Add(Int32.Parse(arrayString[9]));
                m_ShowItemIDList.Add(Int32.Parse(arrayString[10]));
                m_ShowItemIDList.Add(Int32.Parse(arrayString[11]));
                m_ShowItemIDList.Add(Int32.Parse(arrayString[12]));
                m_ShowItemIDList.Add(Int32.Parse(arrayString[13]));
                m_ShowItemIDList.Add(Int32.Parse(arrayString[14]));
                // Indexes 0 to 4 of DropBoxIDList match columns 15 to 19.
                m_DropBoxIDList.Add(Int32.Parse(arrayString[15]));
                m_DropBoxIDList.Add(Int32.Parse(arrayString[16]));
                m_DropBoxIDList.Add(Int32.Parse(arrayString[17]));
                m_DropBoxIDList.Add(Int32.Parse(arrayString[18]));
                m_DropBoxIDList.Add(Int32.Parse(arrayString[19]));
                m_BgName = arrayString[20];
                m_TitalName = arrayString[21];
                // TeamPlatformId sits between text columns 21 and 23, so inserting a column here
                // shifts bossicon and the four box IDs after it.
                m_TeamPlatformId = Int32.Parse(arrayString[22]);
                m_bossicon = arrayString[23];
                m_BigBoxId = Int32.Parse(arrayString[24]);
                m_SmallBoxId = Int32.Parse(arrayString[25]);
                m_BloodBigBoxDropId = Int32.Parse(arrayString[26]);
                // The last column read is 27; any extra trailing fields are ignored.
                m_BloodSmallBoxDropId = Int32.Parse(arrayString[27]);
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns ID without calling Init, because Load has set m_ID in both modes.
        /// </summary>
        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Uses the same column mapping as the eager branch of Load, minus column 0. Both must be
        /// edited together, or delayed and eager loading would fill different fields.
        /// </summary>
        void Init()
        {
            string[] arrayString = dataRow.Split('\t');
            m_CSName = arrayString[1];
            m_BossName = arrayString[2];
            m_DictID = Int32.Parse(arrayString[3]);
            m_LevelLimit = Int32.Parse(arrayString[4]);
            m_FakeObjID = Int32.Parse(arrayString[5]);
            m_DropDescID = Int32.Parse(arrayString[6]);
            // Appends to whatever lists are held now. If a setter replaced a list before the first
            // get, its eight entries go into that new list.
            m_ShowItemIDList.Add(Int32.Parse(arrayString[7]));
            m_ShowItemIDList.Add(Int32.Parse(arrayString[8]));
            m_ShowItemIDList.Add(Int32.Parse(arrayString[9]));
            m_ShowItemIDList.Add(Int32.Parse(arrayString[10]));
            m_ShowItemIDList.Add(Int32.Parse(arrayString[11]));
            m_ShowItemIDList.Add(Int32.Parse(arrayString[12]));
            m_ShowItemIDList.Add(Int32.Parse(arrayString[13]));
            m_ShowItemIDList.Add(Int32.Parse(arrayString[14]));
            m_DropBoxIDList.Add(Int32.Parse(arrayString[15]));
            m_DropBoxIDList.Add(Int32.Parse(arrayString[16]));
            m_DropBoxIDList.Add(Int32.Parse(arrayString[17]));
            m_DropBoxIDList.Add(Int32.Parse(arrayString[18]));
            m_DropBoxIDList.Add(Int32.Parse(arrayString[19]));
            m_BgName = arrayString[20];
            m_TitalName = arrayString[21];
            m_TeamPlatformId = Int32.Parse(arrayString[22]);
            m_bossicon = arrayString[23];
            m_BigBoxId = Int32.Parse(arrayString[24]);
            m_SmallBoxId = Int32.Parse(arrayString[25]);
            m_BloodBigBoxDropId = Int32.Parse(arrayString[26]);
            m_BloodSmallBoxDropId = Int32.Parse(arrayString[27]);
            mIsInit = true;
            // mIsInit is already true, so no later getter reaches Init and the cleared row is not
            // read again.
            dataRow = string.Empty;
        }
        #endregion
    }
}
