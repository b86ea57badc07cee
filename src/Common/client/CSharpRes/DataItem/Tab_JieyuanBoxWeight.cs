/*
 * Holds one tab-separated row keyed by an integer ID, with a list of 13 integer weights taken from
 * columns 1 to 13. When DataProvider.IsDelayLoad is set during Load, only the ID is parsed and the
 * row text is kept. The first read of WeightList then runs Init to parse the weights and release
 * the text. Tab_JieyuanBoxWeightProvider derives from DataInstance and adds no members.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// Tab_JieyuanBoxWeight 对应表 JieyuanBoxWeight.tab
	/// JieyuanBoxWeight
	/// </summary>
	public class Tab_JieyuanBoxWeight : IDataUnit
	{
		private int m_ID;
		public int ID
		{
			set { m_ID = value; }
			get { return m_ID; }
		}

		/// <summary>
		/// Entry k comes from column k + 1, so WeightList[0] is column 1 and WeightList[12] is
		/// column 13. A row therefore needs 14 fields.
		/// </summary>
		private List<int> m_WeightList = new List<int>();
		/// <summary>
		/// 权重1
		/// </summary>
		public List<int> WeightList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_WeightList; 
			}
			set 
			{ 
				m_WeightList = value; 
			}
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		/// <summary>
		/// 加载数据行
		/// </summary>
		public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // ID is the text before the first tab. A row with no tab makes Substring throw
                // ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] mDataArray = dataRow.Split(new char[] { '\t' });
				m_ID = int.Parse(mDataArray[0]);
				// Appends 13 weights in column order. A non-numeric cell throws FormatException.
				m_WeightList.Add(int.Parse(mDataArray[1]));m_WeightList.Add(int.Parse(mDataArray[2]));m_WeightList.Add(int.Parse(mDataArray[3]));m_WeightList.Add(int.Parse(mDataArray[4]));m_WeightList.Add(int.Parse(mDataArray[5]));m_WeightList.Add(int.Parse(mDataArray[6]));m_WeightList.Add(int.Parse(mDataArray[7]));m_WeightList.Add(int.Parse(mDataArray[8]));m_WeightList.Add(int.Parse(mDataArray[9]));m_WeightList.Add(int.Parse(mDataArray[10]));m_WeightList.Add(int.Parse(mDataArray[11]));m_WeightList.Add(int.Parse(mDataArray[12]));m_WeightList.Add(int.Parse(mDataArray[13]));
				mIsInit = true;
            }
		}

		/// <summary>
		/// 获得此模型的唯一Key
		/// </summary>
		public int GetId()
		{
			return m_ID;
		}
		
		private void Init()
		{
			string[] mDataArray = dataRow.Split(new char[] { '\t' });
		    // Same columns 1 to 13 as the eager branch of Load.
		    m_WeightList.Add(int.Parse(mDataArray[1]));m_WeightList.Add(int.Parse(mDataArray[2]));m_WeightList.Add(int.Parse(mDataArray[3]));m_WeightList.Add(int.Parse(mDataArray[4]));m_WeightList.Add(int.Parse(mDataArray[5]));m_WeightList.Add(int.Parse(mDataArray[6]));m_WeightList.Add(int.Parse(mDataArray[7]));m_WeightList.Add(int.Parse(mDataArray[8]));m_WeightList.Add(int.Parse(mDataArray[9]));m_WeightList.Add(int.Parse(mDataArray[10]));m_WeightList.Add(int.Parse(mDataArray[11]));m_WeightList.Add(int.Parse(mDataArray[12]));m_WeightList.Add(int.Parse(mDataArray[13]));
			mIsInit = true;
            // Releases the row text once the weights are parsed.
            dataRow = string.Empty;
		}
	}	

	/// <summary>
	/// Tab_JieyuanBoxWeightProvider
	/// </summary>
	public class Tab_JieyuanBoxWeightProvider : DataInstance<Tab_JieyuanBoxWeight>
	{
	}
}
