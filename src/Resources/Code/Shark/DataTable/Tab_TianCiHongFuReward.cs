/*
 * Parses one 13-column tab-separated row into an ID, two integers and a ten-entry DropIdList,
 * either at once or on the first property read. With DataProvider.IsDelayLoad set, Load stores the
 * row and parses only the ID. Any other getter then triggers Init, which parses columns 1 to 12
 * and clears the stored row. Without that flag, Load parses everything and marks the row
 * initialised, so Init never runs.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_TianCiHongFuReward : IDataUnit
	{		
		private int m_ID;		

		public int ID
		{
			get {
			
				return m_ID;
			}
			set {
				m_ID = value;
			}
		}
		private int m_actType;
		/// <summary>
		/// Filled by appending and never cleared, so it holds ten entries only if the columns are
		/// parsed once. A second eager Load on the same instance would leave twenty.
		/// </summary>
		private List<int> m_DropIdList = new List<int>();

		public int actType
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_actType;
			}
			set {
				m_actType = value;
			}
		}
		private int m_LevelLimit;		
		
		public int LevelLimit
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_LevelLimit;
			}
			set {
				m_LevelLimit = value;
			}
		}
		private string dataRow = string.Empty;
		public List<int> DropIdList 
		{
			get {
				// This getter also triggers Init, so if DropIdList is replaced through the setter
				// before any read, Init still appends the ten drop IDs, to the new list.
				if (!mIsInit) Init();
				return m_DropIdList;
			}
			
			set {
				m_DropIdList = value;
			}
		}
		private bool mIsInit = false;

		//数据懒加载
		public void Load(string dataRow)
		{

			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				//ID	actType	LevelLimit	DropID1	DropID2	DropID3	DropID4	DropID5	DropID6	DropID7	DropID8	DropID9	DropID10
				String[] var = dataRow.Split('\t');
				
				m_ID = int.Parse(var[0]);
				
				m_actType = int.Parse(var[1]);
				
				m_LevelLimit = int.Parse(var[2]);
				
				m_DropIdList.Add(int.Parse(var[3]));
				
				m_DropIdList.Add(int.Parse(var[4]));
				
				m_DropIdList.Add(int.Parse(var[5]));
				
				m_DropIdList.Add(int.Parse(var[6]));
				
				m_DropIdList.Add(int.Parse(var[7]));
				
				m_DropIdList.Add(int.Parse(var[8]));
				
				m_DropIdList.Add(int.Parse(var[9]));
				
				m_DropIdList.Add(int.Parse(var[10]));
				
				m_DropIdList.Add(int.Parse(var[11]));
				
				m_DropIdList.Add(int.Parse(var[12]));
				

				mIsInit = true;
			}			
		}

		public int GetId ()
		{
			return ID;
		}

		//数据初始化
		private void Init()
		{
			//ID	actType	LevelLimit	DropID1	DropID2	DropID3	DropID4	DropID5	DropID6	DropID7	DropID8	DropID9	DropID10
			String[] var = dataRow.Split('\t');
			
			
			m_actType = int.Parse(var[1]);
			
			
			m_LevelLimit = int.Parse(var[2]);
			
			
			m_DropIdList.Add(int.Parse(var[3]));
			
			m_DropIdList.Add(int.Parse(var[4]));
			
			m_DropIdList.Add(int.Parse(var[5]));
			
			m_DropIdList.Add(int.Parse(var[6]));
			
			m_DropIdList.Add(int.Parse(var[7]));
			
			m_DropIdList.Add(int.Parse(var[8]));
			
			m_DropIdList.Add(int.Parse(var[9]));
			
			m_DropIdList.Add(int.Parse(var[10]));
			
			m_DropIdList.Add(int.Parse(var[11]));
			
			m_DropIdList.Add(int.Parse(var[12]));
			

			mIsInit = true;
			dataRow = string.Empty; 
		}		
	}
}
