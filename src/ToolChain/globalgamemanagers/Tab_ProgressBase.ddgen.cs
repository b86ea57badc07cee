/*
 * Holds one row of the progress bar table, parsed from a tab-separated line of six cells. Load
 * either parses all cells or, under DataProvider.IsDelayLoad, keeps the text and reads only the
 * leading ID. The first read of any other property then calls Init. Init parses cells 1 to 5,
 * marks the row parsed and clears the text.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 说明：进度条基础表
	/// </summary>
	public class Tab_ProgressBase : IDataUnit
	{
		#region 属性
		/// <summary>
		/// Raw row text, kept only while parsing is deferred.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// True once all cells are parsed; checked by every getter except ID.
		/// </summary>
		private bool mIsInit = false;

		/// <summary>
		/// 进度条ID
		/// </summary>
		private int m_ID;

		/// <summary>
		/// 持续时间
		/// </summary>
		private int m_Duration;

		/// <summary>
		/// 进度条引导语
		/// </summary>
		private string m_Text;

		/// <summary>
		/// 进度条配图
		/// </summary>
		private string m_Icon;

		/// <summary>
		/// 动画表ID
		/// </summary>
		private int m_AnimationID;

		/// <summary>
		/// 是否受到伤害中断
		/// </summary>
		private bool m_CanDamageInterrupt;

		/// <summary>
		/// 进度条ID
		/// </summary>
		public int ID
		{
			// Both branches of Load set the ID, so no Init check is needed.
			get { return m_ID; }
			set { m_ID = value; }
		}

		/// <summary>
		/// 持续时间
		/// </summary>
		public int Duration
		{
			get 
			{
				if (!mIsInit)
				{
					// The first read after a delayed Load parses the row; an earlier setter call
					// is overwritten.
					Init();
				}
				return m_Duration; 
			}
			set { m_Duration = value; }
		}

		/// <summary>
		/// 进度条引导语
		/// </summary>
		public string Text
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_Text; 
			}
			set { m_Text = value; }
		}

		/// <summary>
		/// 进度条配图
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
			set { m_Icon = value; }
		}

		/// <summary>
		/// 动画表ID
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
		/// 是否受到伤害中断
		/// </summary>
		public bool CanDamageInterrupt
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_CanDamageInterrupt; 
			}
			set { m_CanDamageInterrupt = value; }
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
				// Parses only the leading cell; a row with no tab makes Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				// Needs six cells: 0 ID, 1 Duration, 2 Text, 3 Icon, 4 AnimationID and 5 the flag.
				// Fewer cells throw IndexOutOfRangeException.
				string[] strArr = dataRow.Split('\t');

				m_ID = int.Parse(strArr[0]);
				m_Duration = int.Parse(strArr[1]);
				m_Text = strArr[2];
				m_Icon = strArr[3];
				m_AnimationID = int.Parse(strArr[4]);
				// Any casing of "true" gives true; everything else gives false.
				m_CanDamageInterrupt = strArr[5].ToUpper().Equals("TRUE") ? true : false;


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
	    private void Init()
	    {
            string[] strArr = dataRow.Split('\t');

		    // Parses cells 1 to 5 in the same order as Load; the ID is already set.
		    m_Duration = int.Parse(strArr[1]);
		    
			m_Text = strArr[2];
		    
			m_Icon = strArr[3];
		    
			m_AnimationID = int.Parse(strArr[4]);
		    
			m_CanDamageInterrupt = strArr[5].ToUpper().Equals("TRUE") ? true : false;
		    

            mIsInit = true;
            // Releases the text after parsing.
            dataRow = string.Empty;
	    }
		#endregion
	}
}
