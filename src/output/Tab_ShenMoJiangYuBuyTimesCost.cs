/*
 * Holds one tab-separated table row of three integer columns (ID, cost money type, cost money
 * value) and exposes them as properties. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and parses only the ID. In that case the rest
 * waits for Init, which the first non-ID getter calls.
 */
using System;

using UnityEngine;




namespace Shark

{
	    /// <summary>

    /// Tab_ShenMoJiangYuBuyTimesCost

    /// </summary> 

	public class Tab_ShenMoJiangYuBuyTimesCost : IDataUnit
	{

		private int m_ID;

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
		private int m_CostMoneyType;

		public int CostMoneyType
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_CostMoneyType;
			}
			set
			{
				m_CostMoneyType = value;
			}
		}
		private int m_CostMoneyValue;

		public int CostMoneyValue
		{
			get
			{
				if( !mIsInit )
					Init();
				return m_CostMoneyValue;
			}
			set
			{
				m_CostMoneyValue = value;
			}
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if( DataProvider.IsDelayLoad )
			{
				this.dataRow = dataRow;
				// The ID is the text before the first tab; a row with no tab makes IndexOf return
				// -1, and Substring then throws.
				m_ID = int.Parse( dataRow.Substring(0,dataRow.IndexOf('\t')) );
							}
			else
			{
				string[] strArray = dataRow.Split('\t');
				int index=0;	
				m_ID = int.Parse(strArray[index++]);
				m_CostMoneyType = int.Parse(strArray[index++]);
				m_CostMoneyValue = int.Parse(strArray[index++]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] strArray = dataRow.Split('\t');
			// Starts at column 1 because Load already parsed column 0 in delay mode; clearing
			// dataRow afterwards drops the raw text once it is no longer needed.
			int index=1;
			m_CostMoneyType = int.Parse(strArray[index++]);
			m_CostMoneyValue = int.Parse(strArray[index++]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	
	public class Tab_ShenMoJiangYuBuyTimesCostProvider : Shark.DataInstance<Tab_ShenMoJiangYuBuyTimesCost>
	{
	}
	
}
