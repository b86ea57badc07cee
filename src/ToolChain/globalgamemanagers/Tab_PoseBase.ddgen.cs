/*
 * Holds one row of the action pose table, read from a tab-separated line: integer ids, two text
 * cells and one bool flag. Load either parses every column or, under DataProvider.IsDelayLoad,
 * keeps the text and reads only the leading Id. The first read of any other property then calls
 * Init. Init parses the remaining columns, marks the row parsed and clears the text. Columns are
 * matched by position, not by property order: UnlockID is declared last but comes from column 5.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 说明：作用：每一个ID对应一种ActionPose(武将播放的固定动作状态，pose)，它是由动画表扩展而成的。在动画表中的武将动作太过复杂，不太符合策划的心理预期（图标什么的综合到一起），所以设计此表。
	/// </summary>
	public class Tab_PoseBase : IDataUnit
	{
		#region 属性
		/// <summary>
		/// Raw row text, kept only while parsing is deferred.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// True once all columns are parsed; checked by every getter except Id.
		/// </summary>
		private bool mIsInit = false;

		/// <summary>
		/// 动作姿势编号
		/// </summary>
		private int m_Id;

		/// <summary>
		/// 动作姿势名称
		/// </summary>
		private string m_Name;

		/// <summary>
		/// 动作截图
		/// </summary>
		private string m_IconPath;

		/// <summary>
		/// 动画ID
		/// </summary>
		private int m_AnimationID;

		/// <summary>
		/// 喊话
		/// </summary>
		private int m_TextID;

		/// <summary>
		/// 解锁条件
		/// </summary>
		private int m_UnlockID;

		/// <summary>
		/// 是否使用动作喊话
		/// </summary>
		private bool m_IsUsePaoPao;

		/// <summary>
		/// 成就系统动作编号
		/// </summary>
		private int m_AchievementID;

		/// <summary>
		/// 动作姿势编号
		/// </summary>
		public int Id
		{
			// Parsed in both branches of Load, so reading it never triggers Init.
			get { return m_Id; }
			set { m_Id = value; }
		}

		/// <summary>
		/// 动作姿势名称
		/// </summary>
		public string Name
		{
			get 
			{
				if (!mIsInit)
				{
					// The first read after a delayed Load parses the whole row. Setters do not set
					// mIsInit, so an earlier set value is overwritten.
					Init();
				}
				return m_Name; 
			}
			set { m_Name = value; }
		}

		/// <summary>
		/// 动作截图
		/// </summary>
		public string IconPath
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_IconPath; 
			}
			set { m_IconPath = value; }
		}

		/// <summary>
		/// 动画ID
		/// </summary>
		public int AnimationID
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_AnimationID; 
			}
			set { m_AnimationID = value; }
		}

		/// <summary>
		/// 喊话
		/// </summary>
		public int TextID
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_TextID; 
			}
			set { m_TextID = value; }
		}

		/// <summary>
		/// 是否使用动作喊话
		/// </summary>
		public bool IsUsePaoPao
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_IsUsePaoPao; 
			}
			set { m_IsUsePaoPao = value; }
		}

		/// <summary>
		/// 成就系统动作编号
		/// </summary>
		public int AchievementID
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_AchievementID; 
			}
			set { m_AchievementID = value; }
		}

		/// <summary>
		/// 解锁条件
		/// </summary>
		public int UnlockID
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_UnlockID; 
			}
			set { m_UnlockID = value; }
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
				// Only the text before the first tab is parsed; a row with no tab makes IndexOf
				// return -1, and Substring throws.
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				// Needs eight cells: 0 Id, 1 Name, 2 IconPath, 3 to 5 integers, 6 a bool and 7 an
				// integer. Fewer cells throw IndexOutOfRangeException.
				string[] strArr = dataRow.Split('\t');

				m_Id = int.Parse(strArr[0]);
				m_Name = strArr[1];
				m_IconPath = strArr[2];
				m_AnimationID = int.Parse(strArr[3]);
				m_TextID = int.Parse(strArr[4]);
				// Column 5 is UnlockID and column 6 is the flag, even though the properties list
				// UnlockID after AchievementID.
				m_UnlockID = int.Parse(strArr[5]);
				// Any casing of "true" gives true; "1", "yes" or an empty cell give false without
				// an error.
				m_IsUsePaoPao = strArr[6].ToUpper().Equals("TRUE") ? true : false;
				m_AchievementID = int.Parse(strArr[7]);


				mIsInit = true;
			}
		}

		/// <summary>
		/// 获取Id
		/// </summary>
		/// <returns>Id</returns>
		public int GetId()
		{
			return Id;
		}
		#endregion	

		#region 实现接口
	    /// <summary>
	    /// Parses columns 1 to 7 in the same order as the eager branch of Load; the Id is already
	    /// set.
	    /// </summary>
	    private void Init()
	    {
            string[] strArr = dataRow.Split('\t');

		    m_Name = strArr[1];
		    
			// Text cells are stored as they are; an empty cell gives an empty string, not null.
			m_IconPath = strArr[2];
		    
			m_AnimationID = int.Parse(strArr[3]);
		    
			m_TextID = int.Parse(strArr[4]);
		    
			m_UnlockID = int.Parse(strArr[5]);
		    
			m_IsUsePaoPao = strArr[6].ToUpper().Equals("TRUE") ? true : false;
		    
			m_AchievementID = int.Parse(strArr[7]);
		    

            mIsInit = true;
            // Releases the text after parsing; mIsInit prevents a second Init on the empty string.
            dataRow = string.Empty;
	    }
		#endregion
	}
}
