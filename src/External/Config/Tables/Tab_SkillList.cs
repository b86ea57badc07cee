/*
 * Holds one six-column tab-separated row: an integer id, an integer in column 1, three text
 * columns and a TRUE/FALSE flag. Load either parses the row at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and parses only the id. In the delayed case
 * Init parses the rest on the first read of any other property.
 */
using System;
// 特技表
namespace Shark
{
    public class Tab_SkillList : IDataUnit
    {
		private int m_Id;
		public int Id
		{
			// Reads without the Init guard, so the id is usable straight after a delayed Load.
			get { return m_Id; }
            set { m_Id = value; }
		}

		private int m_PassiveSkillID;
		public int PassiveSkillID
		{
			get
			{ 
                // In delayed mode the first read of this or any other non-id property triggers the
                // full parse.
                if (!mIsInit)
                    Init();
                return m_PassiveSkillID; 
			}
            set { m_PassiveSkillID = value; }
		}

		private string m_GetPathName;
		public string GetPathName
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_GetPathName; 
			}
            set { m_GetPathName = value; }
		}

		private string m_Introduce;
		public string Introduce
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_Introduce; 
			}
            set { m_Introduce = value; }
		}

		private string m_PathItemName;
		public string PathItemName
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_PathItemName; 
			}
            set { m_PathItemName = value; }
		}

		private bool m_IsAddMenPai;
		public bool IsAddMenPai
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_IsAddMenPai; 
			}
            set { m_IsAddMenPai = value; }
		}


        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The id is everything before the first tab. A row with no tab throws in
                // Substring, and a non-numeric id throws in Int32.Parse.
                m_Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] item = dataRow.Split('\t');
                m_Id = Int32.Parse(item[0]);
                m_PassiveSkillID = Int32.Parse(item[1]);
                m_GetPathName = item[2];
                m_Introduce = item[3];
                m_PathItemName = item[4];
                // Matches TRUE regardless of letter case. Any other cell text, such as 1 or an
                // empty cell, gives false.
                m_IsAddMenPai = item[5].ToUpper().Equals("TRUE");
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return Id;
        }
        /// <summary>
        /// Parses columns 1 to 5 of the stored row, then sets mIsInit and clears the row so this
        /// runs only once.
        /// </summary>
        private void Init()
        {
            string[] item = dataRow.Split('\t');
            m_PassiveSkillID = Int32.Parse(item[1]);
            m_GetPathName = item[2];
            m_Introduce = item[3];
            m_PathItemName = item[4];
            m_IsAddMenPai = item[5].ToUpper().Equals("TRUE");
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

	public class Tab_SkillListProvider : DataInstance<Tab_SkillList>
    {
    }
}
