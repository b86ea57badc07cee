/*
 * Holds one row of the skin level table: the ID, an experience value, and up to five attribute
 * pairs. The pairs are split across two parallel lists, AttrIdList and AttrValueList. Load either
 * parses everything or, under DataProvider.IsDelayLoad, keeps the text and reads only the ID. The
 * first read of another property then calls Init. Init fills both lists in the same interleaved
 * column order, marks the row parsed and clears the text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 说明：皮肤等级表
	/// </summary>
	public class Tab_PlayerSkinLevelUp : IDataUnit
	{
		#region 属性
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		/// <summary>
		/// 皮肤等级
		/// </summary>
		private int m_ID;

		/// <summary>
		/// 升级熟练度经验
		/// </summary>
		private int m_Exp;

		/// <summary>
		/// 属性编号列表
		/// </summary>
		private List<int> m_AttrIdList = new List<int>();

		/// <summary>
		/// 属性编号列表对应属性值
		/// </summary>
		private List<int> m_AttrValueList = new List<int>();

		/// <summary>
		/// 皮肤等级
		/// </summary>
		public int ID
		{
			// Both branches of Load fill the ID, so this getter never forces a parse.
			get { return m_ID; }
			set { m_ID = value; }
		}

		/// <summary>
		/// 升级熟练度经验
		/// </summary>
		public int Exp
		{
			get 
			{
				if (!mIsInit)
				{
					// The first read after a delayed Load parses both lists and Exp together.
					Init();
				}
				return m_Exp; 
			}
			set { m_Exp = value; }
		}

		/// <summary>
		/// 属性编号列表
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
			set { m_AttrIdList = value; }
		}

		/// <summary>
		/// 属性编号列表对应属性值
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
			set { m_AttrValueList = value; }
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
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				string[] strArr = dataRow.Split('\t');

				m_ID = int.Parse(strArr[0]);
				m_Exp = int.Parse(strArr[1]);
				// Columns alternate id then value. For "3\t100\t7\t50\t8\t20…", AttrIdList becomes
				// [7, 8, …] and AttrValueList becomes [50, 20, …], so index i in one list pairs
				// with index i in the other.
				m_AttrIdList.Add(int.Parse(strArr[2]));
				m_AttrValueList.Add(int.Parse(strArr[3]));
				m_AttrIdList.Add(int.Parse(strArr[4]));
				m_AttrValueList.Add(int.Parse(strArr[5]));
				m_AttrIdList.Add(int.Parse(strArr[6]));
				m_AttrValueList.Add(int.Parse(strArr[7]));
				m_AttrIdList.Add(int.Parse(strArr[8]));
				m_AttrValueList.Add(int.Parse(strArr[9]));
				m_AttrIdList.Add(int.Parse(strArr[10]));
				m_AttrValueList.Add(int.Parse(strArr[11]));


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

		    m_Exp = int.Parse(strArr[1]);
		    
				// Uses the same interleaving as Load: even columns 2 to 10 give ids and odd
				// columns 3 to 11 give values. The lists are empty here because mIsInit stops a
				// second fill.
				m_AttrIdList.Add(int.Parse(strArr[2]));
			    m_AttrValueList.Add(int.Parse(strArr[3]));
			    m_AttrIdList.Add(int.Parse(strArr[4]));
			    m_AttrValueList.Add(int.Parse(strArr[5]));
			    m_AttrIdList.Add(int.Parse(strArr[6]));
			    m_AttrValueList.Add(int.Parse(strArr[7]));
			    m_AttrIdList.Add(int.Parse(strArr[8]));
			    m_AttrValueList.Add(int.Parse(strArr[9]));
			    m_AttrIdList.Add(int.Parse(strArr[10]));
			    m_AttrValueList.Add(int.Parse(strArr[11]));
		    

            mIsInit = true;
            // Releases the text; mIsInit is already true, so Init will not run on the empty
            // string.
            dataRow = string.Empty;
	    }
		#endregion
	}
}
