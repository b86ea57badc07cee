/*
 * Holds one row of the skin colour table, parsed from a tab-separated line of seven integer
 * columns. Load either parses all columns or, under DataProvider.IsDelayLoad, keeps the text and
 * reads only the leading ID. Every other getter calls Init on its first read to parse columns 1 to
 * 6 from the stored text. Init then marks the row parsed and clears the text.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 说明：皮肤颜色表
	/// </summary>
	public class Tab_PlayerSkinColor : IDataUnit
	{
		#region 属性
		/// <summary>
		/// Raw row kept only while parsing is deferred.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// True once all columns are parsed; every getter except ID checks it.
		/// </summary>
		private bool mIsInit = false;

		/// <summary>
		/// 颜色编号
		/// </summary>
		private int m_ID;

		/// <summary>
		/// 颜色RGBX
		/// </summary>
		private int m_RGB;

		/// <summary>
		/// 消耗颜料ID
		/// </summary>
		private int m_CostItemID;

		/// <summary>
		/// 消耗颜料数目
		/// </summary>
		private int m_CostNum;

		/// <summary>
		/// 限时类型
		/// </summary>
		private int m_LimitType;

		/// <summary>
		/// 消耗时限
		/// </summary>
		private int m_LimitValue;

		/// <summary>
		/// 转化颜色熟练度
		/// </summary>
		private int m_AvatarExp;

		/// <summary>
		/// 颜色编号
		/// </summary>
		public int ID
		{
			// Set by both branches of Load, so no Init check is needed.
			get { return m_ID; }
			set { m_ID = value; }
		}

		/// <summary>
		/// 颜色RGBX
		/// </summary>
		public int RGB
		{
			get 
			{
				if (!mIsInit)
				{
					// The first read after a delayed Load parses the row. Setters do not set
					// mIsInit, so earlier set values are replaced here.
					Init();
				}
				return m_RGB; 
			}
			set { m_RGB = value; }
		}

		/// <summary>
		/// 消耗颜料ID
		/// </summary>
		public int CostItemID
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_CostItemID; 
			}
			set { m_CostItemID = value; }
		}

		/// <summary>
		/// 消耗颜料数目
		/// </summary>
		public int CostNum
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_CostNum; 
			}
			set { m_CostNum = value; }
		}

		/// <summary>
		/// 限时类型
		/// </summary>
		public int LimitType
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_LimitType; 
			}
			set { m_LimitType = value; }
		}

		/// <summary>
		/// 消耗时限
		/// </summary>
		public int LimitValue
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_LimitValue; 
			}
			set { m_LimitValue = value; }
		}

		/// <summary>
		/// 转化颜色熟练度
		/// </summary>
		public int AvatarExp
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_AvatarExp; 
			}
			set { m_AvatarExp = value; }
		}


		#endregion

		#region Methods		
		/// <summary>
		/// 加载一条配置数据
		/// </summary>
		/// <param name="dataRow">配置数据行</param>
		public void Load(string dataRow)
		{	
			if (DataProvider.IsDelayLoad)
			{    
				this.dataRow = dataRow;
				// Reads only the leading cell; a row with no tab makes IndexOf return -1, and
				// Substring throws.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				// Seven integer cells by position: 0 ID, 1 RGB, then 2 to 6. Any missing or
				// non-numeric cell throws. int.Parse reads RGB as a plain decimal number, so a
				// cell such as "FF0000" throws FormatException.
				string[] strArr = dataRow.Split('\t');

				m_ID = int.Parse(strArr[0]);
				m_RGB = int.Parse(strArr[1]);
				m_CostItemID = int.Parse(strArr[2]);
				m_CostNum = int.Parse(strArr[3]);
				m_LimitType = int.Parse(strArr[4]);
				m_LimitValue = int.Parse(strArr[5]);
				m_AvatarExp = int.Parse(strArr[6]);


				mIsInit = true;
			}
		}

		/// <summary>
		/// 获取Id
		/// </summary>
		/// <returns>Id</returns>
		public int GetId()
		{
			return ID;
		}
		#endregion	

		#region 实现接口
	    /// <summary>
	    /// Parses columns 1 to 6 in the same order as Load; column 0 was already read.
	    /// </summary>
	    private void Init()
	    {
            string[] strArr = dataRow.Split('\t');

		    m_RGB = int.Parse(strArr[1]);
		    
			m_CostItemID = int.Parse(strArr[2]);
		    
			m_CostNum = int.Parse(strArr[3]);
		    
			m_LimitType = int.Parse(strArr[4]);
		    
			m_LimitValue = int.Parse(strArr[5]);
		    
			m_AvatarExp = int.Parse(strArr[6]);
		    

            mIsInit = true;
            // Releases the text once the fields hold its values.
            dataRow = string.Empty;
	    }
		#endregion
	}
}
