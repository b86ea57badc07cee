/*
 * Parses one twenty-column, tab-separated item row into scalar fields, strings and two attribute
 * lists. Load either parses everything immediately or, when DataProvider.IsDelayLoad is set,
 * stores the row and parses only Id. In that mode every getter except Id calls Init on first use,
 * which parses columns 1-19, sets mIsInit and empties dataRow. String columns are stored as they
 * are, while numeric columns go through int.Parse.
 */
using System.Collections.Generic;
namespace Shark
{
	public class Tab_BenYuanItemBase:IDataUnit
	{
		private int m_Id;

		private string m_Name;

		private string m_Icon;

		private int m_Quality;

		private int m_Component;

		private int m_Step;

		private int m_StarCount;

		private int m_Exp;

		private int m_MaxLevel;

		/// <summary>
		/// AttrIdList and AttrValueList are filled in lockstep with three entries each, so index i
		/// of one pairs with index i of the other.
		/// </summary>
		private List<int> m_AttrIdList = new List<int>();

		private List<int> m_AttrValueList = new List<int>();

		private int m_DoubleCost;

		private int m_GetPathID;

		private string m_ItemDesc;

		private string m_DropModle;

		private int m_SellPrice;

		/// <summary>
		/// Raw row text, held only in delayed mode until Init runs.
		/// </summary>
		private string dataRow = string.Empty;

		private bool mIsInit = false;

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
		/// 物品名字
		/// </summary>
		public string Name
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		/// <summary>
		/// 图标
		/// </summary>
		public string Icon
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Icon;
			}
			set
			{
				m_Icon = value;
			}
		}

		/// <summary>
		/// 品质
		/// </summary>
		public int Quality
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Quality;
			}
			set
			{
				m_Quality = value;
			}
		}

		/// <summary>
		/// 仓库类型
		/// </summary>
		public int Component
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Component;
			}
			set
			{
				m_Component = value;
			}
		}

		/// <summary>
		/// 一阶:1 二阶:2 三阶:3 四阶:4 五阶:5 六阶:6
		/// </summary>
		public int Step
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Step;
			}
			set
			{
				m_Step = value;
			}
		}

		/// <summary>
		/// 一星:1 二星:2 三星:3 四星:4 五星:5 六星:6
		/// </summary>
		public int StarCount
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_StarCount;
			}
			set
			{
				m_StarCount = value;
			}
		}

		/// <summary>
		/// 经验值
		/// </summary>
		public int Exp
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Exp;
			}
			set
			{
				m_Exp = value;
			}
		}

		/// <summary>
		/// 最大等级
		/// </summary>
		public int MaxLevel
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_MaxLevel;
			}
			set
			{
				m_MaxLevel = value;
			}
		}

		/// <summary>
		/// 属性1ID
		/// </summary>
		public List<int> AttrIdList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_AttrIdList;
			}
			set
			{
				m_AttrIdList = value;
			}
		}

		/// <summary>
		/// 属性1数值
		/// </summary>
		public List<int> AttrValueList
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_AttrValueList;
			}
			set
			{
				m_AttrValueList = value;
			}
		}

		/// <summary>
		/// 重铸耗费
		/// </summary>
		public int DoubleCost
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_DoubleCost;
			}
			set
			{
				m_DoubleCost = value;
			}
		}

		/// <summary>
		/// 获取物品ID
		/// </summary>
		public int GetPathID
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_GetPathID;
			}
			set
			{
				m_GetPathID = value;
			}
		}

		/// <summary>
		/// 道具描述
		/// </summary>
		public string ItemDesc
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_ItemDesc;
			}
			set
			{
				m_ItemDesc = value;
			}
		}

		/// <summary>
		/// 掉落模型
		/// </summary>
		public string DropModle
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_DropModle;
			}
			set
			{
				m_DropModle = value;
			}
		}

		/// <summary>
		/// 出售价格
		/// </summary>
		public int SellPrice
		{
			get
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_SellPrice;
			}
			set
			{
				m_SellPrice = value;
			}
		}

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the leading Id is parsed here, from the text before the first tab. For
				// example, a row starting with 1001 and then a tab yields 1001, while a row with
				// no tab throws from Substring.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Column order is 0 Id, 1 Name, 2 Icon, 3 Quality, 4 Component, 5 Step, 6
				// StarCount, 7 Exp, 8 MaxLevel, 9-14 attribute pairs, 15 DoubleCost, 16 GetPathID,
				// 17 ItemDesc, 18 DropModle and 19 SellPrice, so a row needs twenty fields.
				string[] array = dataRow.Split('\t');
				m_Id = int.Parse(array[0]);
				m_Name = array[1];
				m_Icon = array[2];
				m_Quality = int.Parse(array[3]);
				m_Component = int.Parse(array[4]);
				m_Step = int.Parse(array[5]);
				m_StarCount = int.Parse(array[6]);
				m_Exp = int.Parse(array[7]);
				m_MaxLevel = int.Parse(array[8]);
				// Attribute columns alternate id then value, so pair i takes its id from column
				// 9+2i and its value from column 10+2i; pair 1 reads columns 11 and 12.
				m_AttrIdList.Add(int.Parse(array[9]));
				m_AttrValueList.Add(int.Parse(array[10]));
				m_AttrIdList.Add(int.Parse(array[11]));
				m_AttrValueList.Add(int.Parse(array[12]));
				m_AttrIdList.Add(int.Parse(array[13]));
				m_AttrValueList.Add(int.Parse(array[14]));
				m_DoubleCost = int.Parse(array[15]);
				m_GetPathID = int.Parse(array[16]);
				// Text columns are kept verbatim, so an empty column becomes an empty string
				// rather than null.
				m_ItemDesc = array[17];
				m_DropModle = array[18];
				m_SellPrice = int.Parse(array[19]);
				mIsInit = true;
			}
		}

		/// <summary>
		/// Returns Id, whose getter never calls Init, so the rest of a delayed row stays unparsed.
		/// </summary>
		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// This must match the eager branch of Load index for index; it starts at column 1 because
		/// Load already set m_Id. A getter read before any Load leaves dataRow empty, and array[1]
		/// then throws.
		/// </summary>
		private void Init()
		{
			string[] array = dataRow.Split('\t');
			m_Name = array[1];
			m_Icon = array[2];
			m_Quality = int.Parse(array[3]);
			m_Component = int.Parse(array[4]);
			m_Step = int.Parse(array[5]);
			m_StarCount = int.Parse(array[6]);
			m_Exp = int.Parse(array[7]);
			m_MaxLevel = int.Parse(array[8]);
			m_AttrIdList.Add(int.Parse(array[9]));
			m_AttrValueList.Add(int.Parse(array[10]));
			m_AttrIdList.Add(int.Parse(array[11]));
			m_AttrValueList.Add(int.Parse(array[12]));
			m_AttrIdList.Add(int.Parse(array[13]));
			m_AttrValueList.Add(int.Parse(array[14]));
			m_DoubleCost = int.Parse(array[15]);
			m_GetPathID = int.Parse(array[16]);
			m_ItemDesc = array[17];
			m_DropModle = array[18];
			m_SellPrice = int.Parse(array[19]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
