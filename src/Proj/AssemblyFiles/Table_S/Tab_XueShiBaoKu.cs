/*
 * Reads one tab-separated config row with three item ids, five drop ids, a level limit, scene and
 * team-platform ids, five card scores, two boss score values and a mop-up flag. Load parses all 20
 * columns at once, or under DataProvider.IsDelayLoad stores the raw row and parses only Id. After
 * that, the first read of any other property calls Init to parse columns 1 to 19 and discard the
 * row. Tab_XueShiBaoKuProvider binds this type to DataInstance without members of its own.
 */
using System;
using System.Collections.Generic;

namespace  Shark
{
		/**
		* parent   : config database
		* type     : client
		*/
	public class Tab_XueShiBaoKu : IDataUnit
	{
		
		/// <summary>
		/// Load sets Id in both modes, so its getter does not call Init and GetId can use it on an
		/// unparsed row.
		/// </summary>
		private int m_Id;
		public int Id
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
		
		/// <summary>
		/// Columns 1 to 3 go to ItemIDList and columns 4 to 8 to DropIDList, in column order, so
		/// DropIDList[0] is column 4.
		/// </summary>
		private List<int> m_ItemIDList = new List<int>();
		public List<int> ItemIDList
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_ItemIDList;
			}
			set
			{
				m_ItemIDList = value;
			}
		}
		
		private List<int> m_DropIDList = new List<int>();
		public List<int> DropIDList
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_DropIDList;
			}
			set
			{
				m_DropIDList = value;
			}
		}
		
		private int m_LvlLimit;
		public int LvlLimit
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_LvlLimit;
			}
			set
			{
				m_LvlLimit = value;
			}
		}
		
		private int m_CopySceneId;
		public int CopySceneId
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_CopySceneId;
			}
			set
			{
				m_CopySceneId = value;
			}
		}
		
		private int m_TeamPlatformId;
		public int TeamPlatformId
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_TeamPlatformId;
			}
			set
			{
				m_TeamPlatformId = value;
			}
		}
		
		/// <summary>
		/// CardScoreList holds columns 12 to 16 in order; by the column comments, index 0 is the
		/// red card score and index 4 the yellow one.
		/// </summary>
		private List<int> m_CardScoreList = new List<int>();
		public List<int> CardScoreList
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_CardScoreList;
			}
			set
			{
				m_CardScoreList = value;
			}
		}
		
		private int m_CardBossCom;
		public int CardBossCom
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_CardBossCom;
			}
			set
			{
				m_CardBossCom = value;
			}
		}
		
		private int m_CardBossKill;
		public int CardBossKill
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_CardBossKill;
			}
			set
			{
				m_CardBossKill = value;
			}
		}
		
		private bool m_IsCanMopUp;
		public bool IsCanMopUp
		{
			get
			{
				if(!mIsInit)
					Init();
				return m_IsCanMopUp;
			}
			set
			{
				m_IsCanMopUp = value;
			}
		}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The Id is the text before the first tab, e.g. "4\t..." gives 4; the remaining 19
				// columns are left in dataRow for Init.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] values = dataRow.Split(new char[]{'\t'});
		
				// 颜色，对应conditionalItem表
				m_Id = int.Parse(values[ 0 ]);
				// 奖励物品
				m_ItemIDList.Add(int.Parse(values[ 1 ]));
				// 奖励物品
				m_ItemIDList.Add(int.Parse(values[ 2 ]));
				// 奖励物品
				m_ItemIDList.Add(int.Parse(values[ 3 ]));
				// 掉落组
				m_DropIDList.Add(int.Parse(values[ 4 ]));
				// 掉落组
				m_DropIDList.Add(int.Parse(values[ 5 ]));
				// 掉落组
				m_DropIDList.Add(int.Parse(values[ 6 ]));
				// 掉落组
				m_DropIDList.Add(int.Parse(values[ 7 ]));
				// 掉落组
				m_DropIDList.Add(int.Parse(values[ 8 ]));
				// 大于该等级可以参加
				m_LvlLimit = int.Parse(values[ 9 ]);
				// 关联副本场景表id
				m_CopySceneId = int.Parse(values[ 10 ]);
				// 对应组队平台表id
				m_TeamPlatformId = int.Parse(values[ 11 ]);
				// 抽红卡对应积分
				m_CardScoreList.Add(int.Parse(values[ 12 ]));
				// 抽白卡对应积分
				m_CardScoreList.Add(int.Parse(values[ 13 ]));
				// 抽粉卡对应积分
				m_CardScoreList.Add(int.Parse(values[ 14 ]));
				// 抽蓝卡对应积分
				m_CardScoreList.Add(int.Parse(values[ 15 ]));
				// 抽黄卡对应积分
				m_CardScoreList.Add(int.Parse(values[ 16 ]));
				m_CardBossCom = int.Parse(values[ 17 ]);
				// 击杀boss对应积分
				m_CardBossKill = int.Parse(values[ 18 ]);
				// 是否可以扫荡
				m_IsCanMopUp = (values[ 19 ].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			string[] values = dataRow.Split(new char[]{'\t'});
		
			// 奖励物品
			m_ItemIDList.Add(int.Parse(values[ 1 ]));
			// 奖励物品
			m_ItemIDList.Add(int.Parse(values[ 2 ]));
			// 奖励物品
			m_ItemIDList.Add(int.Parse(values[ 3 ]));
			// 掉落组
			m_DropIDList.Add(int.Parse(values[ 4 ]));
			// 掉落组
			m_DropIDList.Add(int.Parse(values[ 5 ]));
			// 掉落组
			m_DropIDList.Add(int.Parse(values[ 6 ]));
			// 掉落组
			m_DropIDList.Add(int.Parse(values[ 7 ]));
			// 掉落组
			m_DropIDList.Add(int.Parse(values[ 8 ]));
			// 大于该等级可以参加
			m_LvlLimit = int.Parse(values[ 9 ]);
			// 关联副本场景表id
			m_CopySceneId = int.Parse(values[ 10 ]);
			// 对应组队平台表id
			m_TeamPlatformId = int.Parse(values[ 11 ]);
			// 抽红卡对应积分
			m_CardScoreList.Add(int.Parse(values[ 12 ]));
			// 抽白卡对应积分
			m_CardScoreList.Add(int.Parse(values[ 13 ]));
			// 抽粉卡对应积分
			m_CardScoreList.Add(int.Parse(values[ 14 ]));
			// 抽蓝卡对应积分
			m_CardScoreList.Add(int.Parse(values[ 15 ]));
			// 抽黄卡对应积分
			m_CardScoreList.Add(int.Parse(values[ 16 ]));
			m_CardBossCom = int.Parse(values[ 17 ]);
			// 击杀boss对应积分
			m_CardBossKill = int.Parse(values[ 18 ]);
			// 是否可以扫荡
			m_IsCanMopUp = (values[ 19 ].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
			mIsInit = true;
			// Once every column is stored the raw row is dropped, and mIsInit stops later getters
			// from parsing again.
			dataRow = string.Empty;
		}
	}
		
	public class Tab_XueShiBaoKuProvider : DataInstance<Tab_XueShiBaoKu>
	{
	
	}
}
