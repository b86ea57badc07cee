/*
 * Holds one row of a nine-column tab-separated shop table keyed by ID, with only scalar fields.
 * Load fills every field at once or, in delay-load mode, stores the row and parses only ID,
 * leaving Init to parse the rest on the first read of any other property.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 上古封印活动商城
	/// </summary>
	public class Tab_AncientSealShopItem : IDataUnit
	{
		
		private int m_ID;
		/// <summary>
		/// 商品id
		/// </summary>
		public int ID
		{
			
			get
			{
				return m_ID;
			}
			
			set
			{
				m_ID = value;
			}
			
		}
		private string m_GiftName;
		/// <summary>
		/// 礼包名称
		/// </summary>
		public string GiftName
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_GiftName;
			}
			
			set
			{
				m_GiftName = value;
			}
			
		}
		private int m_LimitItemNum;
		/// <summary>
		/// 限购数量
		/// </summary>
		public int LimitItemNum
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_LimitItemNum;
			}
			
			set
			{
				m_LimitItemNum = value;
			}
			
		}
		private int m_MoneyType;
		/// <summary>
		/// 消耗类型
		/// </summary>
		public int MoneyType
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_MoneyType;
			}
			
			set
			{
				m_MoneyType = value;
			}
			
		}
		/// <summary>
		/// Price, CcurPrice and Discount come from separate columns 4, 5 and 6. None is computed
		/// from the others, so editing one leaves the rest unchanged.
		/// </summary>
		private int m_Price;
		/// <summary>
		/// 原价
		/// </summary>
		public int Price
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_Price;
			}
			
			set
			{
				m_Price = value;
			}
			
		}
		private int m_CcurPrice;
		/// <summary>
		/// 现价
		/// </summary>
		public int CcurPrice
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_CcurPrice;
			}
			
			set
			{
				m_CcurPrice = value;
			}
			
		}
		private int m_Discount;
		/// <summary>
		/// 折扣
		/// </summary>
		public int Discount
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_Discount;
			}
			
			set
			{
				m_Discount = value;
			}
			
		}
		private int m_ItemId;
		/// <summary>
		/// 奖励物品ID
		/// </summary>
		public int ItemId
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_ItemId;
			}
			
			set
			{
				m_ItemId = value;
			}
			
		}
		private int m_ItemNum;
		/// <summary>
		/// 奖励物品数量
		/// </summary>
		public int ItemNum
		{
			
			get
			{
				if (!mIsInit) Init();
				return m_ItemNum;
			}
			
			set
			{
				m_ItemNum = value;
			}
			
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		/// <summary>
		/// 载入数据
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				// 缓存dataRow, 方便以后延迟解析数据
				this.dataRow = dataRow;
				// 主键赋值
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Needs at least nine columns. A blank numeric cell throws FormatException from
				// int.Parse, while a blank GiftName in column 1 becomes an empty string.
				string[] strArr = dataRow.Split('\t');
				m_ID = int.Parse(strArr[0]);
				m_GiftName = strArr[1];
				m_LimitItemNum = int.Parse(strArr[2]);
				m_MoneyType = int.Parse(strArr[3]);
				m_Price = int.Parse(strArr[4]);
				m_CcurPrice = int.Parse(strArr[5]);
				m_Discount = int.Parse(strArr[6]);
				m_ItemId = int.Parse(strArr[7]);
				m_ItemNum = int.Parse(strArr[8]);
				mIsInit = true;
			}
		}
		/// <summary>
		/// Uses ID, which never calls Init, so indexing rows by key does not parse them.
		/// </summary>
		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// 延迟加载字符串数据到具体字段数据
		/// </summary>
		private void Init()
		{
			// Skips column 0 because Load already stored ID; the indexes here must match Load's
			// else branch.
			string[] strArr = dataRow.Split('\t');
			m_GiftName = strArr[1];
			m_LimitItemNum = int.Parse(strArr[2]);
			m_MoneyType = int.Parse(strArr[3]);
			m_Price = int.Parse(strArr[4]);
			m_CcurPrice = int.Parse(strArr[5]);
			m_Discount = int.Parse(strArr[6]);
			m_ItemId = int.Parse(strArr[7]);
			m_ItemNum = int.Parse(strArr[8]);
			mIsInit = true;
			// Cleared after mIsInit is set, so the getters stop calling Init and the row text is
			// not kept after parsing.
			dataRow = string.Empty;
		}
	}
}
