/*
 * Holds one row of the skin part table: ID, name, two colour values, and a six-entry recommended
 * colour list. Load either parses all ten columns or, under DataProvider.IsDelayLoad, keeps the
 * text and reads only the ID. Every other getter calls Init on its first read. Init parses the
 * rest from the stored text, marks the row parsed and clears the text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 说明：皮肤部件表
	/// </summary>
	public class Tab_PlayerSkinPart : IDataUnit
	{
		#region 属性
		/// <summary>
		/// Raw row kept only while parsing is deferred.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Checked by every getter except ID; true after the eager branch of Load or after Init.
		/// </summary>
		private bool mIsInit = false;

		/// <summary>
		/// 部件编号
		/// </summary>
		private int m_ID;

		/// <summary>
		/// 部件名称
		/// </summary>
		private string m_Name;

		/// <summary>
		/// 默认颜色
		/// </summary>
		private int m_DefaultColor;

		/// <summary>
		/// 自定义颜色ID
		/// </summary>
		private int m_CustomColorID;

		/// <summary>
		/// 推荐颜色ID列表
		/// </summary>
		private List<int> m_RecommendColorIDList = new List<int>();

		/// <summary>
		/// 部件编号
		/// </summary>
		public int ID
		{
			// Parsed in both branches of Load, so no Init check is needed.
			get { return m_ID; }
			set { m_ID = value; }
		}

		/// <summary>
		/// 部件名称
		/// </summary>
		public string Name
		{
			get 
			{
				if (!mIsInit)
				{
					// The first read after a delayed Load parses the row; a value set earlier
					// through a setter is replaced by Init.
					Init();
				}
				return m_Name; 
			}
			set { m_Name = value; }
		}

		/// <summary>
		/// 默认颜色
		/// </summary>
		public int DefaultColor
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_DefaultColor; 
			}
			set { m_DefaultColor = value; }
		}

		/// <summary>
		/// 自定义颜色ID
		/// </summary>
		public int CustomColorID
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_CustomColorID; 
			}
			set { m_CustomColorID = value; }
		}

		/// <summary>
		/// 推荐颜色ID列表
		/// </summary>
		public List<int> RecommendColorIDList
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				return m_RecommendColorIDList; 
			}
			set { m_RecommendColorIDList = value; }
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
				// Only the leading cell is parsed here; a row without a tab makes Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				// Needs ten cells: 0 ID, 1 Name kept as text, 2 and 3 integers, and 4 to 9 the
				// list. Missing cells throw IndexOutOfRangeException.
				string[] strArr = dataRow.Split('\t');

				m_ID = int.Parse(strArr[0]);
				m_Name = strArr[1];
				m_DefaultColor = int.Parse(strArr[2]);
				m_CustomColorID = int.Parse(strArr[3]);
				// Columns 4 to 9 are appended in order, so RecommendColorIDList[0] comes from
				// column 4 and RecommendColorIDList[5] from column 9.
				m_RecommendColorIDList.Add(int.Parse(strArr[4]));
				m_RecommendColorIDList.Add(int.Parse(strArr[5]));
				m_RecommendColorIDList.Add(int.Parse(strArr[6]));
				m_RecommendColorIDList.Add(int.Parse(strArr[7]));
				m_RecommendColorIDList.Add(int.Parse(strArr[8]));
				m_RecommendColorIDList.Add(int.Parse(strArr[9]));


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

		    m_Name = strArr[1];
		    
			m_DefaultColor = int.Parse(strArr[2]);
		    
			m_CustomColorID = int.Parse(strArr[3]);
		    
				// Appends to a list that is still empty, because mIsInit keeps Init from running a
				// second time.
				m_RecommendColorIDList.Add(int.Parse(strArr[4]));
			    m_RecommendColorIDList.Add(int.Parse(strArr[5]));
			    m_RecommendColorIDList.Add(int.Parse(strArr[6]));
			    m_RecommendColorIDList.Add(int.Parse(strArr[7]));
			    m_RecommendColorIDList.Add(int.Parse(strArr[8]));
			    m_RecommendColorIDList.Add(int.Parse(strArr[9]));
		    

            mIsInit = true;
            // Releases the text once it has been parsed.
            dataRow = string.Empty;
	    }
		#endregion
	}
}
