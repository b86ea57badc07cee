/*
 * Parses one six-column tab-separated equipment row, either eagerly or on first use. When
 * DataProvider.IsDelayLoad is true, Load keeps the row and reads only the ID. The remaining
 * columns are then filled by Init the first time any non-ID getter runs, and the kept row is
 * cleared.
 */
namespace Shark 
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// 一键换装	QuickChangeEquip_S
	/// </summary>
	public class Tab_QuickChangeEquip: IDataUnit
	{
		private int m_ID;

		private string m_Name;

		/// <summary>
		/// 属性类型，配置ExProperty1.id
		/// </summary>
		private int m_Type;

		/// <summary>
		/// 解锁方式：0 未开启 1：内甲/武器，2：副属性选择轮盘3：副属性槽位增加，4 材料战奴升级
		/// </summary>
		private int m_UnLockType;

		/// <summary>
		/// Always gets exactly two entries per parse, from columns 4 and 5, so UnLockParamList[1]
		/// is column 5.
		/// </summary>
		private List<int> m_UnLockParamList = new List<int>();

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

		public string Name
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}

		/// <summary>
		/// 属性类型，配置ExProperty1.id
		/// </summary>
		public int Type
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_Type;
			}
			set
			{
				this.m_Type = value;
			}
		}

		/// <summary>
		/// 解锁方式：0 未开启 1：内甲/武器，2：副属性选择轮盘3：副属性槽位增加，4 材料战奴升级
		/// </summary>
		public int UnLockType
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_UnLockType;
			}
			set
			{
				this.m_UnLockType = value;
			}
		}

		/// <summary>
		/// 解锁参数
		/// </summary>
		public List<int> UnLockParamList
		{
			get
			{
				if(!this.mIsInit) Init();
                return m_UnLockParamList;
			}
			set
			{
				this.m_UnLockParamList = value;
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Reads the ID from the text before the first tab; a row without a tab makes
				// Substring throw ArgumentOutOfRangeException.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] strArray = dataRow.Split('\t');

			m_ID = int.Parse(strArray[0]);
			// Name is copied as raw text, while the other columns throw FormatException if they
			// are not integers.
			m_Name = strArray[1];
			m_Type = int.Parse(strArray[2]);
			m_UnLockType = int.Parse(strArray[3]);
			m_UnLockParamList.Add(int.Parse(strArray[4]));
			m_UnLockParamList.Add(int.Parse(strArray[5]));
			mIsInit = true;
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');

			m_Name = strArray[1];
			m_Type = int.Parse(strArray[2]);
			m_UnLockType = int.Parse(strArray[3]);
			m_UnLockParamList.Add(int.Parse(strArray[4]));
			m_UnLockParamList.Add(int.Parse(strArray[5]));
			mIsInit = true;

			dataRow = string.Empty;
		}
	}
}
