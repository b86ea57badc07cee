/*
 * Holds a preset face entry parsed from one tab-separated row of 35 columns, two fixed-length runs
 * of which become int lists. Load either parses everything at once or, when
 * DataProvider.IsDelayLoad is true, keeps the row and parses only the Id so that the first getter
 * can call Init for the rest. Columns 5-25 fill FaceValueList in order and columns 27-31 fill
 * MakeUpValueList, so list index i maps to column i + 5 and column i + 27 respectively. All
 * numeric columns are parsed as ints with no culture argument.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_KneadFaceOfPrefab : IDataUnit
    {
        private int m_Id;
        /// <summary>
        /// Has no lazy guard because both Load branches set m_Id.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
            set {m_Id = value;}
        }
		
		/// <summary>
		/// Holds the raw row only between a delayed Load and Init.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
        /// <summary>
        /// 门派ID
        /// </summary>
        private int m_MenPai;
        /// <summary>
        /// 门派ID
        /// </summary>
        public int MenPai
        {
            get { 
                if(!mIsInit) Init(); 
                return m_MenPai;
            }
			set {m_MenPai = value;}
        }

        /// <summary>
        /// 性别 0-女，1-男
        /// </summary>
        private int m_Sex;
        /// <summary>
        /// 性别 0-女，1-男
        /// </summary>
        public int Sex
        {
            get { 
                if(!mIsInit) Init(); 
                return m_Sex;
            }
			set {m_Sex = value;}
        }

        /// <summary>
        /// 资料路径
        /// </summary>
        private string m_FacePath;
        /// <summary>
        /// 资料路径
        /// </summary>
        public string FacePath
        {
            get { 
                if(!mIsInit) Init(); 
                return m_FacePath;
            }
			set {m_FacePath = value;}
        }

        /// <summary>
        /// 表情类型
        /// </summary>
        private int m_FaceType;
        /// <summary>
        /// 表情类型
        /// </summary>
        public int FaceType
        {
            get { 
                if(!mIsInit) Init(); 
                return m_FaceType;
            }
			set {m_FaceType = value;}
        }

		/// <summary>
		/// Created empty when the object is constructed and only ever appended to by parsing. One
		/// Load per instance gives 21 entries; a second eager Load would append 21 more after them.
		/// </summary>
		private List<int> m_FaceValueList = new List<int>();
		/// <summary>
		/// Returns the live list, so a caller that changes it changes this row; the setter replaces
		/// the list object as a whole.
		/// </summary>
		public List<int> FaceValueList
		{
            get { 
                if(!mIsInit) Init(); 
                return m_FaceValueList;
            }
			set {m_FaceValueList = value;}
		}

        /// <summary>
        /// 发型Id
        /// </summary>
        private int m_HairValue;
        /// <summary>
        /// 发型Id
        /// </summary>
        public int HairValue
        {
            get { 
                if(!mIsInit) Init(); 
                return m_HairValue;
            }
			set {m_HairValue = value;}
        }

		/// <summary>
		/// Filled from columns 27-31, giving five entries after one parse; index 0 is column 27 and
		/// index 4 is column 31.
		/// </summary>
		private List<int> m_MakeUpValueList = new List<int>();
		public List<int> MakeUpValueList
		{
            get { 
                if(!mIsInit) Init(); 
                return m_MakeUpValueList;
            }
			set {m_MakeUpValueList = value;}
		}

        /// <summary>
        /// 角色图像
        /// </summary>
        private string m_PrefabIcon;
        /// <summary>
        /// 角色图像
        /// </summary>
        public string PrefabIcon
        {
            get { 
                if(!mIsInit) Init(); 
                return m_PrefabIcon;
            }
			set {m_PrefabIcon = value;}
        }

        /// <summary>
        /// 角色描述
        /// </summary>
        private string m_DescStr;
        /// <summary>
        /// 角色描述
        /// </summary>
        public string DescStr
        {
            get { 
                if(!mIsInit) Init(); 
                return m_DescStr;
            }
			set {m_DescStr = value;}
        }

        /// <summary>
        /// 角色描述2
        /// </summary>
        private string m_SecondDescStr;
        /// <summary>
        /// 角色描述2
        /// </summary>
        public string SecondDescStr
        {
            get { 
                if(!mIsInit) Init(); 
                return m_SecondDescStr;
            }
			set {m_SecondDescStr = value;}
        }
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses only the text before the first tab; a row with no tab makes Substring
				// throw.
				m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				// Requires 35 columns (indexes 0-34). A shorter row throws partway through, after
				// earlier fields and list entries have already been assigned.
				string[] fields = dataRow.Split('\t');
				m_Id = int.Parse(fields[0]);
				m_MenPai = int.Parse(fields[1]);
				m_Sex = int.Parse(fields[2]);
				m_FacePath = fields[3];
				m_FaceType = int.Parse(fields[4]);
				// Twenty-one Add calls cover columns 5 to 25, so FaceValueList[0] is column 5 and
				// FaceValueList[20] is column 25.
				m_FaceValueList.Add(int.Parse(fields[5]));
				m_FaceValueList.Add(int.Parse(fields[6]));
				m_FaceValueList.Add(int.Parse(fields[7]));
				m_FaceValueList.Add(int.Parse(fields[8]));
				m_FaceValueList.Add(int.Parse(fields[9]));
				m_FaceValueList.Add(int.Parse(fields[10]));
				m_FaceValueList.Add(int.Parse(fields[11]));
				m_FaceValueList.Add(int.Parse(fields[12]));
				m_FaceValueList.Add(int.Parse(fields[13]));
				m_FaceValueList.Add(int.Parse(fields[14]));
				m_FaceValueList.Add(int.Parse(fields[15]));
				m_FaceValueList.Add(int.Parse(fields[16]));
				m_FaceValueList.Add(int.Parse(fields[17]));
				m_FaceValueList.Add(int.Parse(fields[18]));
				m_FaceValueList.Add(int.Parse(fields[19]));
				m_FaceValueList.Add(int.Parse(fields[20]));
				m_FaceValueList.Add(int.Parse(fields[21]));
				m_FaceValueList.Add(int.Parse(fields[22]));
				m_FaceValueList.Add(int.Parse(fields[23]));
				m_FaceValueList.Add(int.Parse(fields[24]));
				m_FaceValueList.Add(int.Parse(fields[25]));
				// Column 26 sits between the two list runs, so inserting a face column would shift
				// the hair value, the make-up values and the three strings.
				m_HairValue = int.Parse(fields[26]);
				m_MakeUpValueList.Add(int.Parse(fields[27]));
				m_MakeUpValueList.Add(int.Parse(fields[28]));
				m_MakeUpValueList.Add(int.Parse(fields[29]));
				m_MakeUpValueList.Add(int.Parse(fields[30]));
				m_MakeUpValueList.Add(int.Parse(fields[31]));
				m_PrefabIcon = fields[32];
				m_DescStr = fields[33];
				m_SecondDescStr = fields[34];
				// Marks the row as parsed so no getter calls Init in eager mode.
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			// Uses the eagerly parsed Id, so GetId never causes the lists to be filled.
			return Id;
		}
		
		private void Init()
		{
			// Must mirror the eager branch column for column from index 1; it appends to the same
			// lists that the field initializers created.
			string[] fields = dataRow.Split('\t');
			m_MenPai = int.Parse(fields[1]);
			m_Sex = int.Parse(fields[2]);
			m_FacePath = fields[3];
			m_FaceType = int.Parse(fields[4]);
			m_FaceValueList.Add(int.Parse(fields[5]));
			m_FaceValueList.Add(int.Parse(fields[6]));
			m_FaceValueList.Add(int.Parse(fields[7]));
			m_FaceValueList.Add(int.Parse(fields[8]));
			m_FaceValueList.Add(int.Parse(fields[9]));
			m_FaceValueList.Add(int.Parse(fields[10]));
			m_FaceValueList.Add(int.Parse(fields[11]));
			m_FaceValueList.Add(int.Parse(fields[12]));
			m_FaceValueList.Add(int.Parse(fields[13]));
			m_FaceValueList.Add(int.Parse(fields[14]));
			m_FaceValueList.Add(int.Parse(fields[15]));
			m_FaceValueList.Add(int.Parse(fields[16]));
			m_FaceValueList.Add(int.Parse(fields[17]));
			m_FaceValueList.Add(int.Parse(fields[18]));
			m_FaceValueList.Add(int.Parse(fields[19]));
			m_FaceValueList.Add(int.Parse(fields[20]));
			m_FaceValueList.Add(int.Parse(fields[21]));
			m_FaceValueList.Add(int.Parse(fields[22]));
			m_FaceValueList.Add(int.Parse(fields[23]));
			m_FaceValueList.Add(int.Parse(fields[24]));
			m_FaceValueList.Add(int.Parse(fields[25]));
			m_HairValue = int.Parse(fields[26]);
			m_MakeUpValueList.Add(int.Parse(fields[27]));
			m_MakeUpValueList.Add(int.Parse(fields[28]));
			m_MakeUpValueList.Add(int.Parse(fields[29]));
			m_MakeUpValueList.Add(int.Parse(fields[30]));
			m_MakeUpValueList.Add(int.Parse(fields[31]));
			m_PrefabIcon = fields[32];
			m_DescStr = fields[33];
			m_SecondDescStr = fields[34];
			mIsInit = true;
			// Drops the raw row; mIsInit stops a second Init from appending the list values again.
			dataRow = string.Empty;
		}
    }

    /// <summary>
    /// Declares no members beyond those of DataInstance&lt;Tab_KneadFaceOfPrefab&gt;.
    /// </summary>
    public class Tab_KneadFaceOfPrefabProvider : DataInstance<Tab_KneadFaceOfPrefab>
    {
    }
}
