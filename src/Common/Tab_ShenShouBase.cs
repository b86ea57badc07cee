/*
 * Turns one tab-separated text row into a Tab_ShenShouBase record with a name, an icon, three
 * attribute id/value pairs, five equip-quality entries and four skill entries. Load chooses the
 * path from DataProvider.IsDelayLoad. Eager loading parses every column at once. Delayed loading
 * keeps the raw row and parses only the leading ID, and the first read of any other property runs
 * Init to parse the rest. ID and GetId never trigger Init, so rows can be keyed without being
 * parsed. The provider class declares no members of its own over DataInstance.
 */
namespace Shark
{
    public class Tab_ShenShouBase : IDataUnit
    {
        private System.Collections.Generic.List<int> m_AttrIdList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// AttrIdList and AttrValueList are filled in step from alternating columns 3/4, 5/6 and
        /// 7/8, so the id at index i pairs with the value at the same index. Starting from the
        /// empty lists, each holds exactly three entries after parsing, zeros included.
        /// </summary>
        public System.Collections.Generic.List<int> AttrIdList { get { if (!mIsInit) Init(); return m_AttrIdList; } set { m_AttrIdList = value; } }

        private System.Collections.Generic.List<int> m_AttrValueList = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> AttrValueList { get { if (!mIsInit) Init(); return m_AttrValueList; } set { m_AttrValueList = value; } }

        private System.Collections.Generic.List<int> m_EquipQualityList = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Gets five entries from columns 9 to 13. SkillList gets four entries from columns 14 to
        /// 17, so a row needs at least 18 columns or parsing throws IndexOutOfRangeException.
        /// </summary>
        public System.Collections.Generic.List<int> EquipQualityList { get { if (!mIsInit) Init(); return m_EquipQualityList; } set { m_EquipQualityList = value; } }

        private System.Collections.Generic.List<int> m_SkillList = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> SkillList { get { if (!mIsInit) Init(); return m_SkillList; } set { m_SkillList = value; } }

        private int m_ID;
        public int ID { get { return m_ID; } set { m_ID = value; } }
        private string m_Name;
        public string Name { get { if (!mIsInit) Init(); return m_Name; } set { m_Name = value; } }
        private string m_Icon;
        public string Icon { get { if (!mIsInit) Init(); return m_Icon; } set { m_Icon = value; } }
        /// <summary>
        /// Holds the row text only in delayed mode until Init consumes it. It stays empty on the
        /// eager path.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Setters never change this flag. A value set before the first get is therefore
        /// overwritten when a later get runs Init.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab: "42\tName\t..." gives ID 42 while the
                // other columns stay unparsed. A row with no tab makes IndexOf return -1, and
                // Substring then throws.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The eager path fills every field and sets mIsInit, so no getter ever calls Init,
                // and the row text is not kept.
                string[] ss = dataRow.Split('\t');
                this.m_ID = int.Parse(ss[0]);
                this.m_Name = ss[1];
                this.m_Icon = ss[2];
                this.m_AttrIdList.Add(int.Parse(ss[3]));
                this.m_AttrValueList.Add(int.Parse(ss[4]));
                this.m_AttrIdList.Add(int.Parse(ss[5]));
                this.m_AttrValueList.Add(int.Parse(ss[6]));
                this.m_AttrIdList.Add(int.Parse(ss[7]));
                this.m_AttrValueList.Add(int.Parse(ss[8]));
                this.m_EquipQualityList.Add(int.Parse(ss[9]));
                this.m_EquipQualityList.Add(int.Parse(ss[10]));
                this.m_EquipQualityList.Add(int.Parse(ss[11]));
                this.m_EquipQualityList.Add(int.Parse(ss[12]));
                this.m_EquipQualityList.Add(int.Parse(ss[13]));
                this.m_SkillList.Add(int.Parse(ss[14]));
                this.m_SkillList.Add(int.Parse(ss[15]));
                this.m_SkillList.Add(int.Parse(ss[16]));
                this.m_SkillList.Add(int.Parse(ss[17]));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Runs on the first non-ID getter call in delayed mode. It skips column 0 because Load
        /// already set the ID, and it appends to whichever list objects the fields hold at that
        /// moment.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');
            this.m_Name = ss[1];
            this.m_Icon = ss[2];
            this.m_AttrIdList.Add(int.Parse(ss[3]));
            this.m_AttrValueList.Add(int.Parse(ss[4]));
            this.m_AttrIdList.Add(int.Parse(ss[5]));
            this.m_AttrValueList.Add(int.Parse(ss[6]));
            this.m_AttrIdList.Add(int.Parse(ss[7]));
            this.m_AttrValueList.Add(int.Parse(ss[8]));
            this.m_EquipQualityList.Add(int.Parse(ss[9]));
            this.m_EquipQualityList.Add(int.Parse(ss[10]));
            this.m_EquipQualityList.Add(int.Parse(ss[11]));
            this.m_EquipQualityList.Add(int.Parse(ss[12]));
            this.m_EquipQualityList.Add(int.Parse(ss[13]));
            this.m_SkillList.Add(int.Parse(ss[14]));
            this.m_SkillList.Add(int.Parse(ss[15]));
            this.m_SkillList.Add(int.Parse(ss[16]));
            this.m_SkillList.Add(int.Parse(ss[17]));
            mIsInit = true;
            // Drops the stored row once it is parsed. mIsInit is already true, so Init is not
            // entered again.
            dataRow = string.Empty;
        }
    }

    public class Tab_ShenShouBaseProvider : DataInstance<Tab_ShenShouBase>
    {
    }
}
