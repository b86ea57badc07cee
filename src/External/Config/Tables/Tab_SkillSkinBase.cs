/*
 * Parses an eight-column tab-separated row into a Tab_SkillSkinBase record. The row holds an id, a
 * text column, four integer columns gathered into FakeObjIDList, an integer and a final text
 * column. Parsing happens at once in Load, or is deferred to Init on the first non-id property
 * read when DataProvider.IsDelayLoad is set.
 */
using System;
using System.Collections.Generic;
// 技能皮肤表
namespace Shark
{
    public class Tab_SkillSkinBase : IDataUnit
    {
		private int m_Id;
		public int Id
		{
			get { return m_Id; }
            set { m_Id = value; }
		}

		private string m_UnlockDesc;
		public string UnlockDesc
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_UnlockDesc; 
			}
            set { m_UnlockDesc = value; }
		}

		/// <summary>
		/// Filled from columns 2 to 5, four entries in column order. The list starts empty and
		/// parsing only appends to it.
		/// </summary>
		private List<int> m_FakeObjIDList = new List<int>();
		public List<int> FakeObjIDList
		{
			get
			{
                if (!mIsInit)
                    Init();
				// The stored list is returned directly, so caller edits change this record.
				return m_FakeObjIDList;
			}
			set { m_FakeObjIDList = value; }
		}

		private int m_MaxAP;
		public int MaxAP
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_MaxAP; 
			}
            set { m_MaxAP = value; }
		}

		private string m_NameSprite;
		public string NameSprite
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_NameSprite; 
			}
            set { m_NameSprite = value; }
		}


        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the id before the first tab is parsed now; the rest waits for Init, and a
                // row without a tab makes Substring throw.
                m_Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] item = dataRow.Split('\t');
                m_Id = Int32.Parse(item[0]);
                m_UnlockDesc = item[1];
                m_FakeObjIDList.Add(Int32.Parse(item[2]));
                m_FakeObjIDList.Add(Int32.Parse(item[3]));
                m_FakeObjIDList.Add(Int32.Parse(item[4]));
                m_FakeObjIDList.Add(Int32.Parse(item[5]));
                m_MaxAP = Int32.Parse(item[6]);
                m_NameSprite = item[7];
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return Id;
        }
        /// <summary>
        /// Runs on the first non-id getter in delayed mode. It mirrors the eager branch of Load
        /// from column 1 on, then clears dataRow.
        /// </summary>
        private void Init()
        {
            string[] item = dataRow.Split('\t');
            m_UnlockDesc = item[1];
            m_FakeObjIDList.Add(Int32.Parse(item[2]));
            m_FakeObjIDList.Add(Int32.Parse(item[3]));
            m_FakeObjIDList.Add(Int32.Parse(item[4]));
            m_FakeObjIDList.Add(Int32.Parse(item[5]));
            m_MaxAP = Int32.Parse(item[6]);
            m_NameSprite = item[7];
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

	public class Tab_SkillSkinBaseProvider : DataInstance<Tab_SkillSkinBase>
    {
    }
}
