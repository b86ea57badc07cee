/*
 * Holds one row of a skill timing table: an id and a list of three float times. Load either parses
 * the row or, under DataProvider.IsDelayLoad, keeps the text and reads only the Id. StepTimeList
 * calls Init on its first read, and Init fills the list from the stored text.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 说明：怖人技能施法时间
	/// </summary>
	public class Tab_PugongCut : IDataUnit
	{
		#region 属性
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		/// <summary>
		/// 技能编号
		/// </summary>
		private int m_Id;

		/// <summary>
		/// 施法时间
		/// </summary>
		private List<float> m_StepTimeList = new List<float>();

		/// <summary>
		/// 技能编号
		/// </summary>
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}

		/// <summary>
		/// 施法时间
		/// </summary>
		public List<float> StepTimeList
		{
			get 
			{
				if (!mIsInit)
				{
					Init();
				}
				// Returns the stored list itself, which holds three entries after a parse.
				return m_StepTimeList; 
			}
			set { m_StepTimeList = value; }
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
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				string[] strArr = dataRow.Split('\t');

				m_Id = int.Parse(strArr[0]);
				// InvariantCulture makes "0.35" parse as 0.35 under any system locale. A comma
				// decimal such as "0,35" does not give 0.35.
				m_StepTimeList.Add(float.Parse(strArr[1], CultureInfo.InvariantCulture));
				m_StepTimeList.Add(float.Parse(strArr[2], CultureInfo.InvariantCulture));
				m_StepTimeList.Add(float.Parse(strArr[3], CultureInfo.InvariantCulture));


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
	    private void Init()
	    {
            string[] strArr = dataRow.Split('\t');

				// Appends to the still-empty list; mIsInit keeps this from running twice.
				m_StepTimeList.Add(float.Parse(strArr[1], CultureInfo.InvariantCulture));
			    m_StepTimeList.Add(float.Parse(strArr[2], CultureInfo.InvariantCulture));
			    m_StepTimeList.Add(float.Parse(strArr[3], CultureInfo.InvariantCulture));
		    

            mIsInit = true;
            // Releases the text once parsed.
            dataRow = string.Empty;
	    }
		#endregion
	}
}
