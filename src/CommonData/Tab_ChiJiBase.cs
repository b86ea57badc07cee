/*
 * Represents one row of a 46-column tab-separated table (indices 0 to 45), keyed by an integer in
 * column 0. Many of its later columns are gathered into fixed-size integer lists. Load either
 * parses the whole row at once, or, when DataProvider.IsDelayLoad is set, keeps the text and
 * parses only the key. In that case every getter except Id calls Init on first use, which parses
 * the rest and releases the text. The list getters return the record's own List instances, so a
 * change a caller makes is seen by every later reader.
 */
using UnityEngine;
using System.Globalization;
using System.Collections.Generic;
using Shark;

namespace Shark {
	///<summary>
	///吃鸡主表
	///</summary>
	public class Tab_ChiJiBase : IDataUnit
	{
		/// <summary>
		/// The row key. Load sets it in both modes, so its getter does not need Init.
		/// </summary>
		private int m_Id;
		///<summary>
		///ID
		///</summary>
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		
		private int m_QuanTime;
		///<summary>
		///该场次时间
		///</summary>
		public int QuanTime
		{
			get
			{
                if (!mIsInit) Init();
				return m_QuanTime;
			}
			set { m_QuanTime = value; }
		}

		private int m_PeopleNum;
		///<summary>
		///该场次人数[0：随机； 1：1个人；以上：人数]
		///</summary>
		public int PeopleNum     
		{
			get
			{
                if (!mIsInit) Init();
				return m_PeopleNum;
			}
			set { m_PeopleNum = value; }
		}

		/// <summary>
		/// Created empty here so it is never null, then filled from columns 3 to 7, giving five
		/// entries after one parse.
		/// </summary>
		private List<int> m_NextQuanIdList = new List<int>();
		///<summary>
		///下个场次ID池
		///</summary>
		public List<int> NextQuanIdList     
		{
			get
			{
                if (!mIsInit) Init();
				return m_NextQuanIdList;
			}
			set { m_NextQuanIdList = value; }
		}

		private int m_GroupPointId;
		///<summary>
		///刷怪点Id[0：随机刷；以上：配置的刷怪点]
		///</summary>
		public int GroupPointId     
		{
			get
			{
                if (!mIsInit) Init();
				return m_GroupPointId;
			}
			set { m_GroupPointId = value; }
		}

		private int m_Radii;
		///<summary>
		///单个刷怪点的半径
		///</summary>
		public int Radii     
		{
			get
			{
                if (!mIsInit) Init();
				return m_Radii;
			}
			set { m_Radii = value; }
		}

		/// <summary>
		/// Parsed with InvariantCulture, as PosY is, so the cell must use '.' as its decimal
		/// separator.
		/// </summary>
		private float m_PosX;
		///<summary>
		///传送门X坐标
		///</summary>
		public float PosX     
		{
			get
			{
                if (!mIsInit) Init();
				return m_PosX;
			}
			set { m_PosX = value; }
		}

		private float m_PosY;
		///<summary>
		///传送门Y坐标
		///</summary>
		public float PosY     
		{
			get
			{
                if (!mIsInit) Init();
				return m_PosY;
			}
			set { m_PosY = value; }
		}

		private int m_BuffId;
		///<summary>
		///给玩家的BuffId
		///</summary>
		public int BuffId     
		{
			get
			{
                if (!mIsInit) Init();
				return m_BuffId;
			}
			set { m_BuffId = value; }
		}

		/// <summary>
		/// Takes five entries from columns 13 to 17. GroupPointNumList also has five entries, taken
		/// from columns 18 to 22, so the two lists share indices.
		/// </summary>
		private List<int> m_GroupPointIdList = new List<int>();
		///<summary>
		///刷怪点ID列表
		///</summary>
		public List<int> GroupPointIdList     
		{
			get
			{
                if (!mIsInit) Init();
				return m_GroupPointIdList;
			}
			set { m_GroupPointIdList = value; }
		}

		private List<int> m_GroupPointNumList = new List<int>();
		///<summary>
		///刷怪个数列表
		///</summary>
		public List<int> GroupPointNumList     
		{
			get
			{
                if (!mIsInit) Init();
				return m_GroupPointNumList;
			}
			set { m_GroupPointNumList = value; }
		}

		/// <summary>
		/// Holds 21 entries from columns 23 to 43. Entry i comes from column 23 + i, so entry 0 is
		/// column 23 and entry 20 is column 43.
		/// </summary>
		private List<int> m_GroupPointPosList = new List<int>();
		///<summary>
		///刷怪开始位置列表
		///</summary>
		public List<int> GroupPointPosList     
		{
			get
			{
                if (!mIsInit) Init();
				return m_GroupPointPosList;
			}
			set { m_GroupPointPosList = value; }
		}

		private int m_ChuanSongDianId;
		///<summary>
		///该场次的传送的ID
		///</summary>
		public int ChuanSongDianId     
		{
			get
			{
                if (!mIsInit) Init();
				return m_ChuanSongDianId;
			}
			set { m_ChuanSongDianId = value; }
		}

		private int m_ChuanSongDianPos;
		///<summary>
		///该场次传送的位置
		///</summary>
		public int ChuanSongDianPos     
		{
			get
			{
                if (!mIsInit) Init();
				return m_ChuanSongDianPos;
			}
			set { m_ChuanSongDianPos = value; }
		}

        /// <summary>
        /// Raw row text, kept only in delayed mode until Init parses it and sets it back to empty.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Gates the lazy parse in every getter except Id. Setters do not touch it, so a value
        /// assigned before the first read in delayed mode is replaced by Init.
        /// </summary>
        private bool mIsInit = false;
        public void Load(string dataRow) {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow;
                // Reads the key from the text before the first tab. If the row has no tab, IndexOf
                // returns -1 and Substring throws.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                // Needs at least 46 cells. On a short row, indexing throws at the first missing
                // cell: the fields before it are already filled and mIsInit stays false.
                string[] mArray = dataRow.Split('	');
					m_Id = int.Parse(mArray[0]);
					m_QuanTime = int.Parse(mArray[1]);
					m_PeopleNum = int.Parse(mArray[2]);
					// Appends rather than assigns, so list order follows column order 3, 4, 5, 6,
					// 7.
					m_NextQuanIdList.Add(int.Parse(mArray[3]));
					m_NextQuanIdList.Add(int.Parse(mArray[4]));
					m_NextQuanIdList.Add(int.Parse(mArray[5]));
					m_NextQuanIdList.Add(int.Parse(mArray[6]));
					m_NextQuanIdList.Add(int.Parse(mArray[7]));
					m_GroupPointId = int.Parse(mArray[8]);
					m_Radii = int.Parse(mArray[9]);
					m_PosX = float.Parse(mArray[10], CultureInfo.InvariantCulture);
					m_PosY = float.Parse(mArray[11], CultureInfo.InvariantCulture);
					m_BuffId = int.Parse(mArray[12]);
					m_GroupPointIdList.Add(int.Parse(mArray[13]));
					m_GroupPointIdList.Add(int.Parse(mArray[14]));
					m_GroupPointIdList.Add(int.Parse(mArray[15]));
					m_GroupPointIdList.Add(int.Parse(mArray[16]));
					m_GroupPointIdList.Add(int.Parse(mArray[17]));
					m_GroupPointNumList.Add(int.Parse(mArray[18]));
					m_GroupPointNumList.Add(int.Parse(mArray[19]));
					m_GroupPointNumList.Add(int.Parse(mArray[20]));
					m_GroupPointNumList.Add(int.Parse(mArray[21]));
					m_GroupPointNumList.Add(int.Parse(mArray[22]));
					m_GroupPointPosList.Add(int.Parse(mArray[23]));
					m_GroupPointPosList.Add(int.Parse(mArray[24]));
					m_GroupPointPosList.Add(int.Parse(mArray[25]));
					m_GroupPointPosList.Add(int.Parse(mArray[26]));
					m_GroupPointPosList.Add(int.Parse(mArray[27]));
					m_GroupPointPosList.Add(int.Parse(mArray[28]));
					m_GroupPointPosList.Add(int.Parse(mArray[29]));
					m_GroupPointPosList.Add(int.Parse(mArray[30]));
					m_GroupPointPosList.Add(int.Parse(mArray[31]));
					m_GroupPointPosList.Add(int.Parse(mArray[32]));
					m_GroupPointPosList.Add(int.Parse(mArray[33]));
					m_GroupPointPosList.Add(int.Parse(mArray[34]));
					m_GroupPointPosList.Add(int.Parse(mArray[35]));
					m_GroupPointPosList.Add(int.Parse(mArray[36]));
					m_GroupPointPosList.Add(int.Parse(mArray[37]));
					m_GroupPointPosList.Add(int.Parse(mArray[38]));
					m_GroupPointPosList.Add(int.Parse(mArray[39]));
					m_GroupPointPosList.Add(int.Parse(mArray[40]));
					m_GroupPointPosList.Add(int.Parse(mArray[41]));
					m_GroupPointPosList.Add(int.Parse(mArray[42]));
					m_GroupPointPosList.Add(int.Parse(mArray[43]));
					// The last two cells, 44 and 45. Any extra cells after them are ignored.
					m_ChuanSongDianId = int.Parse(mArray[44]);
					m_ChuanSongDianPos = int.Parse(mArray[45]);

                // Prevents the getters from calling Init, which would fail on the empty dataRow
                // left in this mode.
                mIsInit = true;
            }
        }
		/// <summary>
		/// Returns the key without triggering Init, so it works on a record that has not been
		/// parsed.
		/// </summary>
		public int GetId()
        {
             return this.Id;
        }

        /// <summary>
        /// Same column mapping as the eager branch of Load, but starting at column 1 because the
        /// key was parsed in Load.
        /// </summary>
        private void Init()
        {
						string[] mArray = dataRow.Split('	');
			m_QuanTime = int.Parse(mArray[1]);
			m_PeopleNum = int.Parse(mArray[2]);
			// The lists start empty from their initializers, so one pass gives them 5, 5, 5 and 21
			// entries. mIsInit then stops a second pass from appending duplicates.
			m_NextQuanIdList.Add(int.Parse(mArray[3]));
			m_NextQuanIdList.Add(int.Parse(mArray[4]));
			m_NextQuanIdList.Add(int.Parse(mArray[5]));
			m_NextQuanIdList.Add(int.Parse(mArray[6]));
			m_NextQuanIdList.Add(int.Parse(mArray[7]));
			m_GroupPointId = int.Parse(mArray[8]);
			m_Radii = int.Parse(mArray[9]);
			m_PosX = float.Parse(mArray[10], CultureInfo.InvariantCulture);
			m_PosY = float.Parse(mArray[11], CultureInfo.InvariantCulture);
			m_BuffId = int.Parse(mArray[12]);
			m_GroupPointIdList.Add(int.Parse(mArray[13]));
			m_GroupPointIdList.Add(int.Parse(mArray[14]));
			m_GroupPointIdList.Add(int.Parse(mArray[15]));
			m_GroupPointIdList.Add(int.Parse(mArray[16]));
			m_GroupPointIdList.Add(int.Parse(mArray[17]));
			m_GroupPointNumList.Add(int.Parse(mArray[18]));
			m_GroupPointNumList.Add(int.Parse(mArray[19]));
			m_GroupPointNumList.Add(int.Parse(mArray[20]));
			m_GroupPointNumList.Add(int.Parse(mArray[21]));
			m_GroupPointNumList.Add(int.Parse(mArray[22]));
			m_GroupPointPosList.Add(int.Parse(mArray[23]));
			m_GroupPointPosList.Add(int.Parse(mArray[24]));
			m_GroupPointPosList.Add(int.Parse(mArray[25]));
			m_GroupPointPosList.Add(int.Parse(mArray[26]));
			m_GroupPointPosList.Add(int.Parse(mArray[27]));
			m_GroupPointPosList.Add(int.Parse(mArray[28]));
			m_GroupPointPosList.Add(int.Parse(mArray[29]));
			m_GroupPointPosList.Add(int.Parse(mArray[30]));
			m_GroupPointPosList.Add(int.Parse(mArray[31]));
			m_GroupPointPosList.Add(int.Parse(mArray[32]));
			m_GroupPointPosList.Add(int.Parse(mArray[33]));
			m_GroupPointPosList.Add(int.Parse(mArray[34]));
			m_GroupPointPosList.Add(int.Parse(mArray[35]));
			m_GroupPointPosList.Add(int.Parse(mArray[36]));
			m_GroupPointPosList.Add(int.Parse(mArray[37]));
			m_GroupPointPosList.Add(int.Parse(mArray[38]));
			m_GroupPointPosList.Add(int.Parse(mArray[39]));
			m_GroupPointPosList.Add(int.Parse(mArray[40]));
			m_GroupPointPosList.Add(int.Parse(mArray[41]));
			m_GroupPointPosList.Add(int.Parse(mArray[42]));
			m_GroupPointPosList.Add(int.Parse(mArray[43]));
			m_ChuanSongDianId = int.Parse(mArray[44]);
			m_ChuanSongDianPos = int.Parse(mArray[45]);
			mIsInit = true;
            // Releases the row text once its values live in the fields.
            dataRow = string.Empty;
        }
	}

	/// <summary>
	/// Adds no members. It only binds DataInstance to Tab_ChiJiBase.
	/// </summary>
	public class Tab_ChiJiBaseProvider : DataInstance<Tab_ChiJiBase>
	{

	}
}
