/*
 * Holds one row of a tab-separated team ship table, mapping thirteen fixed columns to a name, an
 * icon string and eleven integer settings. When DataProvider.IsDelayLoad is set, Load stores the
 * raw row and parses only the ID; otherwise it parses everything at once. Getters other than ID
 * run Init on first read, which fills every field, sets mIsInit and empties the stored row.
 */
using System;

namespace Shark
{
	/// <summary>
	/// Column 0 is the ID, columns 1 and 2 stay as raw text, and columns 3 to 12 are parsed as
	/// integers, so a row needs at least 13 tab-separated cells.
	/// </summary>
	public class Tab_TeamShip : IDataUnit
	{
		/// <summary>
		   /// [ID]
		   /// </summary>
		   private int m_ID;
		   /// <summary>
		   /// [名称]
		   /// </summary>
		   private string m_Name;
		   /// <summary>
		   /// [头像]
		   /// </summary>
		   private string m_Icon;
		   /// <summary>
		   /// [拉取提醒]
		   /// </summary>
		   private int m_Tips;
		   /// <summary>
		   /// [FakeObjID]
		   /// </summary>
		   private int m_FakeObjectID;
		   /// <summary>
		   /// [CharMountID]
		   /// </summary>
		   private int m_CharMountID;
		   /// <summary>
		   /// [点击ICon后的显示]
		   /// </summary>
		   private int m_GetPathID;
		   /// <summary>
		   /// [没有解锁时 点击直接跳转]
		   /// </summary>
		   private int m_GetPathItemId;
		   /// <summary>
		   /// [解锁条件类型]
		   /// </summary>
		   private int m_UnlockType;
		   /// <summary>
		   /// [解锁条件参数]
		   /// </summary>
		   private int m_UnlockParam;
		   /// <summary>
		   /// [点击选择目的地后的主角特效]
		   /// </summary>
		   private int m_StartEffectId;
		   /// <summary>
		   /// [到达目的地的特效后话]
		   /// </summary>
		   private int m_EndEffectId;
		   /// <summary>
		   /// [部队共骑传送阵出现的特效]
		   /// </summary>
		   private int m_EnterEffectId;
		#region PUBLIC_PROPERTIES
		/// <summary>
		/// Not guarded by the lazy check, since both Load paths set m_ID before anything else reads
		/// it.
		/// </summary>
		public int ID
		{
			get { return this.m_ID; }
			set { this.m_ID = value; }
		}
		public string Name
		{
			get { if (!mIsInit) Init(); return this.m_Name; }
			set { this.m_Name = value; }
		}
		public string Icon
		{
			get { if (!mIsInit) Init(); return this.m_Icon; }
			set { this.m_Icon = value; }
		}
		public int Tips
		{
			get { if (!mIsInit) Init(); return this.m_Tips; }
			set { this.m_Tips = value; }
		}
		public int FakeObjectID
		{
			get { if (!mIsInit) Init(); return this.m_FakeObjectID; }
			set { this.m_FakeObjectID = value; }
		}
		public int CharMountID
		{
			get { if (!mIsInit) Init(); return this.m_CharMountID; }
			set { this.m_CharMountID = value; }
		}
		public int GetPathID
		{
			get { if (!mIsInit) Init(); return this.m_GetPathID; }
			set { this.m_GetPathID = value; }
		}
		public int GetPathItemId
		{
			get { if (!mIsInit) Init(); return this.m_GetPathItemId; }
			set { this.m_GetPathItemId = value; }
		}
		public int UnlockType
		{
			get { if (!mIsInit) Init(); return this.m_UnlockType; }
			set { this.m_UnlockType = value; }
		}
		public int UnlockParam
		{
			get { if (!mIsInit) Init(); return this.m_UnlockParam; }
			set { this.m_UnlockParam = value; }
		}
		public int StartEffectId
		{
			get { if (!mIsInit) Init(); return this.m_StartEffectId; }
			set { this.m_StartEffectId = value; }
		}
		public int EndEffectId
		{
			get { if (!mIsInit) Init(); return this.m_EndEffectId; }
			set { this.m_EndEffectId = value; }
		}
		public int EnterEffectId
		{
			get { if (!mIsInit) Init(); return this.m_EnterEffectId; }
			set { this.m_EnterEffectId = value; }
		}
		#endregion
	 
		#region PUBLIC_METHODS
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Takes the text before the first tab; a row without a tab throws
				// ArgumentOutOfRangeException here.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				Init(dataRow);
			}
		}
		public int GetId()
		{
			return ID;
		}
		#endregion

		#region PRIVATE_METHODS
		private void Init()
		{
			Init(dataRow);
		}
		/// <summary>
		/// 初始化数据
		/// </summary>
		private void Init(string dataRow)
		{
			// Any cell from 3 to 12 that is empty or not a whole number makes int.Parse throw, and
			// mIsInit stays false.
			string[] dataArr = dataRow.Split('\t');
			m_ID = int.Parse(dataArr[0]);
			m_Name = dataArr[1];
			m_Icon = dataArr[2];
			m_Tips = int.Parse(dataArr[3]);
			m_FakeObjectID = int.Parse(dataArr[4]);
			m_CharMountID = int.Parse(dataArr[5]);
			m_GetPathID = int.Parse(dataArr[6]);
			m_GetPathItemId = int.Parse(dataArr[7]);
			m_UnlockType = int.Parse(dataArr[8]);
			m_UnlockParam = int.Parse(dataArr[9]);
			m_StartEffectId = int.Parse(dataArr[10]);
			m_EndEffectId = int.Parse(dataArr[11]);
			m_EnterEffectId = int.Parse(dataArr[12]);
			mIsInit = true;
			// The stored row is no longer needed once the fields hold its values.
			this.dataRow = string.Empty;
		}
		#endregion

		#region FIELDS
		/// <summary>
		/// Holds the raw row only between a delayed Load and the first lazy parse.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		#endregion
	 
	}
	
	/// <summary>
	/// Binds DataInstance to Tab_TeamShip without adding members.
	/// </summary>
	public class Tab_TeamShipProvider : DataInstance<Tab_TeamShip>
	{
	}
}
