/*
 * Holds one tab-separated row for a scene keyed by an integer id. Each row carries 16 monster ids,
 * 16 position and facing entries spread over three float lists, and two lists of five ints each.
 * Load parses the whole row when DataProvider.IsDelayLoad is false at that moment; otherwise it
 * keeps the raw text and parses only the first column as the id. The first read of any list
 * property then calls Init, which parses every column into all five lists at once, sets mIsInit
 * and drops the text. Tab_JuLingCopySceneProvider derives from DataInstance with this type and
 * adds no members.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// Tab_JuLingCopyScene 对应表 JuLingCopyScene.tab
	/// 巨灵副本
	/// </summary>
	public class Tab_JuLingCopyScene : IDataUnit
	{
		/// <summary>
		/// Load parses this from column 0 in either mode, so it never waits on Init.
		/// </summary>
		private int m_Id;
		/// <summary>
		/// 地图id
		/// </summary>
		public int Id
		{
			set { m_Id = value; }
			get { return m_Id; }
		}

		/// <summary>
		/// Filled from columns 1 to 16, one id per column, giving 16 entries in column order.
		/// </summary>
		private List<int> m_MonsterIDList = new List<int>();
		/// <summary>
		/// 怪物ID
		/// </summary>
		public List<int> MonsterIDList
		{
			get 
			{
				// Any of the five list getters triggers the single Init call that fills all of
				// them.
				if (!mIsInit)
					Init();
				return m_MonsterIDList; 
			}
			set 
			{ 
				m_MonsterIDList = value; 
			}
		}

		/// <summary>
		/// X values come from every third column starting at 17 (17, 20, ..., 62), so entry k is
		/// column 17 + 3k.
		/// </summary>
		private List<float> m_MonsterPosXList = new List<float>();
		/// <summary>
		/// 怪物初始位置x
		/// </summary>
		public List<float> MonsterPosXList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_MonsterPosXList; 
			}
			set 
			{ 
				m_MonsterPosXList = value; 
			}
		}

		/// <summary>
		/// Z values come from columns 18, 21, ..., 63, that is column 18 + 3k for entry k.
		/// </summary>
		private List<float> m_MonsterPosZList = new List<float>();
		/// <summary>
		/// 怪物初始位置z
		/// </summary>
		public List<float> MonsterPosZList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_MonsterPosZList; 
			}
			set 
			{ 
				m_MonsterPosZList = value; 
			}
		}

		/// <summary>
		/// Facing values come from columns 19, 22, ..., 64, that is column 19 + 3k. Together with X
		/// and Z this gives 16 aligned entries, the same count as MonsterIDList.
		/// </summary>
		private List<float> m_MonsterRotationList = new List<float>();
		/// <summary>
		/// 怪物初始朝向
		/// </summary>
		public List<float> MonsterRotationList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_MonsterRotationList; 
			}
			set 
			{ 
				m_MonsterRotationList = value; 
			}
		}

		/// <summary>
		/// Five ints from columns 65 to 69, in column order.
		/// </summary>
		private List<int> m_ImapactList = new List<int>();
		/// <summary>
		/// 被影响怪物
		/// </summary>
		public List<int> ImapactList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_ImapactList; 
			}
			set 
			{ 
				m_ImapactList = value; 
			}
		}

		/// <summary>
		/// Five ints from columns 70 to 74. These are the last columns read, so a row needs at
		/// least 75 fields.
		/// </summary>
		private List<int> m_BuffMonsterIdList = new List<int>();
		/// <summary>
		/// 怪物影响id
		/// </summary>
		public List<int> BuffMonsterIdList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_BuffMonsterIdList; 
			}
			set 
			{ 
				m_BuffMonsterIdList = value; 
			}
		}

		/// <summary>
		/// Row text held only after a delayed Load and until Init runs. Init resets it.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Guards Init: once true, the getters return the lists as they are instead of appending a
		/// second copy of the columns.
		/// </summary>
		private bool mIsInit = false;
		
		/// <summary>
		/// 加载数据行
		/// </summary>
		public void Load(string dataRow)
		{
            // Decided per call, so only records loaded while the flag is true defer everything but
            // the id.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The text before the first tab becomes the id, so a row starting 3001\t... gives
                // 3001. A row with no tab makes Substring throw ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty fields, so column indexes match tab positions. Fewer than 75
                // fields makes the indexing below throw IndexOutOfRangeException.
                string[] mDataArray = dataRow.Split(new char[] { '\t' });
				m_Id = int.Parse(mDataArray[0]);
				// Monster ids from columns 1 to 16, appended in order.
				m_MonsterIDList.Add(int.Parse(mDataArray[1]));m_MonsterIDList.Add(int.Parse(mDataArray[2]));m_MonsterIDList.Add(int.Parse(mDataArray[3]));m_MonsterIDList.Add(int.Parse(mDataArray[4]));m_MonsterIDList.Add(int.Parse(mDataArray[5]));m_MonsterIDList.Add(int.Parse(mDataArray[6]));m_MonsterIDList.Add(int.Parse(mDataArray[7]));m_MonsterIDList.Add(int.Parse(mDataArray[8]));m_MonsterIDList.Add(int.Parse(mDataArray[9]));m_MonsterIDList.Add(int.Parse(mDataArray[10]));m_MonsterIDList.Add(int.Parse(mDataArray[11]));m_MonsterIDList.Add(int.Parse(mDataArray[12]));m_MonsterIDList.Add(int.Parse(mDataArray[13]));m_MonsterIDList.Add(int.Parse(mDataArray[14]));m_MonsterIDList.Add(int.Parse(mDataArray[15]));m_MonsterIDList.Add(int.Parse(mDataArray[16]));
				// Walks columns 17 to 64 as 16 triples of x, z and facing, appending one value to
				// each list per triple, so after column 22 each of the three lists holds two
				// entries. InvariantCulture makes the dot the decimal separator whatever the
				// device locale, so 1.5 reads as one and a half even where a comma is the local
				// separator.
				m_MonsterPosXList.Add(float.Parse(mDataArray[17], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[18], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[19], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[20], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[21], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[22], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[23], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[24], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[25], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[26], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[27], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[28], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[29], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[30], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[31], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[32], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[33], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[34], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[35], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[36], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[37], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[38], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[39], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[40], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[41], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[42], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[43], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[44], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[45], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[46], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[47], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[48], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[49], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[50], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[51], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[52], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[53], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[54], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[55], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[56], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[57], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[58], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[59], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[60], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[61], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[62], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[63], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[64], CultureInfo.InvariantCulture));
				// Columns 65 to 69.
				m_ImapactList.Add(int.Parse(mDataArray[65]));m_ImapactList.Add(int.Parse(mDataArray[66]));m_ImapactList.Add(int.Parse(mDataArray[67]));m_ImapactList.Add(int.Parse(mDataArray[68]));m_ImapactList.Add(int.Parse(mDataArray[69]));
				// Columns 70 to 74.
				m_BuffMonsterIdList.Add(int.Parse(mDataArray[70]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[71]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[72]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[73]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[74]));
				// Set after the last column parses, so the getters never reach Init in this mode.
				mIsInit = true;
            }
		}

		/// <summary>
		/// 获得此模型的唯一Key
		/// </summary>
		public int GetId()
		{
			// Returns Id without touching the lazy lists, so keying a record costs no column
			// parsing.
			return this.Id;
		}
		
		/// <summary>
		/// Runs once, from whichever list getter is read first after a delayed Load. It mirrors the
		/// eager branch's column layout, so the two have to change together.
		/// </summary>
		private void Init()
		{
			// Re-splits the stored row. Load must have run in delayed mode for dataRow to hold it.
			string[] mDataArray = dataRow.Split(new char[] { '\t' });
		    // Same columns 1 to 16 as in Load. Id is left as Load parsed it.
		    m_MonsterIDList.Add(int.Parse(mDataArray[1]));m_MonsterIDList.Add(int.Parse(mDataArray[2]));m_MonsterIDList.Add(int.Parse(mDataArray[3]));m_MonsterIDList.Add(int.Parse(mDataArray[4]));m_MonsterIDList.Add(int.Parse(mDataArray[5]));m_MonsterIDList.Add(int.Parse(mDataArray[6]));m_MonsterIDList.Add(int.Parse(mDataArray[7]));m_MonsterIDList.Add(int.Parse(mDataArray[8]));m_MonsterIDList.Add(int.Parse(mDataArray[9]));m_MonsterIDList.Add(int.Parse(mDataArray[10]));m_MonsterIDList.Add(int.Parse(mDataArray[11]));m_MonsterIDList.Add(int.Parse(mDataArray[12]));m_MonsterIDList.Add(int.Parse(mDataArray[13]));m_MonsterIDList.Add(int.Parse(mDataArray[14]));m_MonsterIDList.Add(int.Parse(mDataArray[15]));m_MonsterIDList.Add(int.Parse(mDataArray[16]));
		    // Same x, z and facing triples as in Load, also parsed with InvariantCulture.
		    m_MonsterPosXList.Add(float.Parse(mDataArray[17], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[18], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[19], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[20], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[21], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[22], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[23], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[24], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[25], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[26], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[27], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[28], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[29], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[30], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[31], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[32], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[33], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[34], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[35], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[36], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[37], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[38], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[39], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[40], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[41], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[42], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[43], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[44], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[45], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[46], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[47], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[48], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[49], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[50], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[51], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[52], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[53], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[54], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[55], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[56], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[57], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[58], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[59], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[60], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[61], CultureInfo.InvariantCulture));m_MonsterPosXList.Add(float.Parse(mDataArray[62], CultureInfo.InvariantCulture));m_MonsterPosZList.Add(float.Parse(mDataArray[63], CultureInfo.InvariantCulture));m_MonsterRotationList.Add(float.Parse(mDataArray[64], CultureInfo.InvariantCulture));
		    m_ImapactList.Add(int.Parse(mDataArray[65]));m_ImapactList.Add(int.Parse(mDataArray[66]));m_ImapactList.Add(int.Parse(mDataArray[67]));m_ImapactList.Add(int.Parse(mDataArray[68]));m_ImapactList.Add(int.Parse(mDataArray[69]));
		    m_BuffMonsterIdList.Add(int.Parse(mDataArray[70]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[71]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[72]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[73]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[74]));
			// Set before clearing dataRow. After this the getters never call Init again.
			mIsInit = true;
            // Drops the raw text so it can be collected.
            dataRow = string.Empty;
		}
	}	

	/// <summary>
	/// Tab_JuLingCopySceneProvider
	/// </summary>
	public class Tab_JuLingCopySceneProvider : DataInstance<Tab_JuLingCopyScene>
	{
	}
}
