using System;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// Tab_JuLingCopyScene 对应表 JuLingCopyScene.tab
	/// 巨灵副本
	/// </summary>
	public class Tab_JuLingCopyScene : IDataUnit
	{
		private int m_Id;
		/// <summary>
		/// 地图id
		/// </summary>
		public int Id
		{
			set { m_Id = value; }
			get { return m_Id; }
		}

		private List<int> m_MonsterIDList = new List<int>();
		/// <summary>
		/// 怪物ID
		/// </summary>
		public List<int> MonsterIDList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_MonsterIDList; 
			}
			set 
			{ 
				m_MonsterIDList = value; 
			}
		}

		private List<float> m_MonsterPosXList = new List<float>();
		/// <summary>
		/// 怪物初始位置x
		/// </summary>
		public List<float> MonsterPosXList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_MonsterPosXList; 
			}
			set 
			{ 
				m_MonsterPosXList = value; 
			}
		}

		private List<float> m_MonsterPosZList = new List<float>();
		/// <summary>
		/// 怪物初始位置z
		/// </summary>
		public List<float> MonsterPosZList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_MonsterPosZList; 
			}
			set 
			{ 
				m_MonsterPosZList = value; 
			}
		}

		private List<float> m_MonsterRotationList = new List<float>();
		/// <summary>
		/// 怪物初始朝向
		/// </summary>
		public List<float> MonsterRotationList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_MonsterRotationList; 
			}
			set 
			{ 
				m_MonsterRotationList = value; 
			}
		}

		private List<int> m_ImapactList = new List<int>();
		/// <summary>
		/// 被影响怪物
		/// </summary>
		public List<int> ImapactList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_ImapactList; 
			}
			set 
			{ 
				m_ImapactList = value; 
			}
		}

		private List<int> m_BuffMonsterIdList = new List<int>();
		/// <summary>
		/// 怪物影响id
		/// </summary>
		public List<int> BuffMonsterIdList
		{
			get 
			{
				if (!mIsInit)
					Init();
				return m_BuffMonsterIdList; 
			}
			set 
			{ 
				m_BuffMonsterIdList = value; 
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
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] mDataArray = dataRow.Split(new char[] { '\t' });
				m_Id = int.Parse(mDataArray[0]);
				m_MonsterIDList.Add(int.Parse(mDataArray[1]));m_MonsterIDList.Add(int.Parse(mDataArray[2]));m_MonsterIDList.Add(int.Parse(mDataArray[3]));m_MonsterIDList.Add(int.Parse(mDataArray[4]));m_MonsterIDList.Add(int.Parse(mDataArray[5]));m_MonsterIDList.Add(int.Parse(mDataArray[6]));m_MonsterIDList.Add(int.Parse(mDataArray[7]));m_MonsterIDList.Add(int.Parse(mDataArray[8]));m_MonsterIDList.Add(int.Parse(mDataArray[9]));m_MonsterIDList.Add(int.Parse(mDataArray[10]));m_MonsterIDList.Add(int.Parse(mDataArray[11]));m_MonsterIDList.Add(int.Parse(mDataArray[12]));m_MonsterIDList.Add(int.Parse(mDataArray[13]));m_MonsterIDList.Add(int.Parse(mDataArray[14]));m_MonsterIDList.Add(int.Parse(mDataArray[15]));m_MonsterIDList.Add(int.Parse(mDataArray[16]));
				m_MonsterPosXList.Add(float.Parse(mDataArray[17]));m_MonsterPosZList.Add(float.Parse(mDataArray[18]));m_MonsterRotationList.Add(float.Parse(mDataArray[19]));m_MonsterPosXList.Add(float.Parse(mDataArray[20]));m_MonsterPosZList.Add(float.Parse(mDataArray[21]));m_MonsterRotationList.Add(float.Parse(mDataArray[22]));m_MonsterPosXList.Add(float.Parse(mDataArray[23]));m_MonsterPosZList.Add(float.Parse(mDataArray[24]));m_MonsterRotationList.Add(float.Parse(mDataArray[25]));m_MonsterPosXList.Add(float.Parse(mDataArray[26]));m_MonsterPosZList.Add(float.Parse(mDataArray[27]));m_MonsterRotationList.Add(float.Parse(mDataArray[28]));m_MonsterPosXList.Add(float.Parse(mDataArray[29]));m_MonsterPosZList.Add(float.Parse(mDataArray[30]));m_MonsterRotationList.Add(float.Parse(mDataArray[31]));m_MonsterPosXList.Add(float.Parse(mDataArray[32]));m_MonsterPosZList.Add(float.Parse(mDataArray[33]));m_MonsterRotationList.Add(float.Parse(mDataArray[34]));m_MonsterPosXList.Add(float.Parse(mDataArray[35]));m_MonsterPosZList.Add(float.Parse(mDataArray[36]));m_MonsterRotationList.Add(float.Parse(mDataArray[37]));m_MonsterPosXList.Add(float.Parse(mDataArray[38]));m_MonsterPosZList.Add(float.Parse(mDataArray[39]));m_MonsterRotationList.Add(float.Parse(mDataArray[40]));m_MonsterPosXList.Add(float.Parse(mDataArray[41]));m_MonsterPosZList.Add(float.Parse(mDataArray[42]));m_MonsterRotationList.Add(float.Parse(mDataArray[43]));m_MonsterPosXList.Add(float.Parse(mDataArray[44]));m_MonsterPosZList.Add(float.Parse(mDataArray[45]));m_MonsterRotationList.Add(float.Parse(mDataArray[46]));m_MonsterPosXList.Add(float.Parse(mDataArray[47]));m_MonsterPosZList.Add(float.Parse(mDataArray[48]));m_MonsterRotationList.Add(float.Parse(mDataArray[49]));m_MonsterPosXList.Add(float.Parse(mDataArray[50]));m_MonsterPosZList.Add(float.Parse(mDataArray[51]));m_MonsterRotationList.Add(float.Parse(mDataArray[52]));m_MonsterPosXList.Add(float.Parse(mDataArray[53]));m_MonsterPosZList.Add(float.Parse(mDataArray[54]));m_MonsterRotationList.Add(float.Parse(mDataArray[55]));m_MonsterPosXList.Add(float.Parse(mDataArray[56]));m_MonsterPosZList.Add(float.Parse(mDataArray[57]));m_MonsterRotationList.Add(float.Parse(mDataArray[58]));m_MonsterPosXList.Add(float.Parse(mDataArray[59]));m_MonsterPosZList.Add(float.Parse(mDataArray[60]));m_MonsterRotationList.Add(float.Parse(mDataArray[61]));m_MonsterPosXList.Add(float.Parse(mDataArray[62]));m_MonsterPosZList.Add(float.Parse(mDataArray[63]));m_MonsterRotationList.Add(float.Parse(mDataArray[64]));
				m_ImapactList.Add(int.Parse(mDataArray[65]));m_ImapactList.Add(int.Parse(mDataArray[66]));m_ImapactList.Add(int.Parse(mDataArray[67]));m_ImapactList.Add(int.Parse(mDataArray[68]));m_ImapactList.Add(int.Parse(mDataArray[69]));
				m_BuffMonsterIdList.Add(int.Parse(mDataArray[70]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[71]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[72]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[73]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[74]));
				mIsInit = true;
            }
		}

		/// <summary>
		/// 获得此模型的唯一Key
		/// </summary>
		public int GetId()
		{
			return this.Id;
		}
		
		private void Init()
		{
			string[] mDataArray = dataRow.Split(new char[] { '\t' });
		    m_MonsterIDList.Add(int.Parse(mDataArray[1]));m_MonsterIDList.Add(int.Parse(mDataArray[2]));m_MonsterIDList.Add(int.Parse(mDataArray[3]));m_MonsterIDList.Add(int.Parse(mDataArray[4]));m_MonsterIDList.Add(int.Parse(mDataArray[5]));m_MonsterIDList.Add(int.Parse(mDataArray[6]));m_MonsterIDList.Add(int.Parse(mDataArray[7]));m_MonsterIDList.Add(int.Parse(mDataArray[8]));m_MonsterIDList.Add(int.Parse(mDataArray[9]));m_MonsterIDList.Add(int.Parse(mDataArray[10]));m_MonsterIDList.Add(int.Parse(mDataArray[11]));m_MonsterIDList.Add(int.Parse(mDataArray[12]));m_MonsterIDList.Add(int.Parse(mDataArray[13]));m_MonsterIDList.Add(int.Parse(mDataArray[14]));m_MonsterIDList.Add(int.Parse(mDataArray[15]));m_MonsterIDList.Add(int.Parse(mDataArray[16]));
		    m_MonsterPosXList.Add(float.Parse(mDataArray[17]));m_MonsterPosZList.Add(float.Parse(mDataArray[18]));m_MonsterRotationList.Add(float.Parse(mDataArray[19]));m_MonsterPosXList.Add(float.Parse(mDataArray[20]));m_MonsterPosZList.Add(float.Parse(mDataArray[21]));m_MonsterRotationList.Add(float.Parse(mDataArray[22]));m_MonsterPosXList.Add(float.Parse(mDataArray[23]));m_MonsterPosZList.Add(float.Parse(mDataArray[24]));m_MonsterRotationList.Add(float.Parse(mDataArray[25]));m_MonsterPosXList.Add(float.Parse(mDataArray[26]));m_MonsterPosZList.Add(float.Parse(mDataArray[27]));m_MonsterRotationList.Add(float.Parse(mDataArray[28]));m_MonsterPosXList.Add(float.Parse(mDataArray[29]));m_MonsterPosZList.Add(float.Parse(mDataArray[30]));m_MonsterRotationList.Add(float.Parse(mDataArray[31]));m_MonsterPosXList.Add(float.Parse(mDataArray[32]));m_MonsterPosZList.Add(float.Parse(mDataArray[33]));m_MonsterRotationList.Add(float.Parse(mDataArray[34]));m_MonsterPosXList.Add(float.Parse(mDataArray[35]));m_MonsterPosZList.Add(float.Parse(mDataArray[36]));m_MonsterRotationList.Add(float.Parse(mDataArray[37]));m_MonsterPosXList.Add(float.Parse(mDataArray[38]));m_MonsterPosZList.Add(float.Parse(mDataArray[39]));m_MonsterRotationList.Add(float.Parse(mDataArray[40]));m_MonsterPosXList.Add(float.Parse(mDataArray[41]));m_MonsterPosZList.Add(float.Parse(mDataArray[42]));m_MonsterRotationList.Add(float.Parse(mDataArray[43]));m_MonsterPosXList.Add(float.Parse(mDataArray[44]));m_MonsterPosZList.Add(float.Parse(mDataArray[45]));m_MonsterRotationList.Add(float.Parse(mDataArray[46]));m_MonsterPosXList.Add(float.Parse(mDataArray[47]));m_MonsterPosZList.Add(float.Parse(mDataArray[48]));m_MonsterRotationList.Add(float.Parse(mDataArray[49]));m_MonsterPosXList.Add(float.Parse(mDataArray[50]));m_MonsterPosZList.Add(float.Parse(mDataArray[51]));m_MonsterRotationList.Add(float.Parse(mDataArray[52]));m_MonsterPosXList.Add(float.Parse(mDataArray[53]));m_MonsterPosZList.Add(float.Parse(mDataArray[54]));m_MonsterRotationList.Add(float.Parse(mDataArray[55]));m_MonsterPosXList.Add(float.Parse(mDataArray[56]));m_MonsterPosZList.Add(float.Parse(mDataArray[57]));m_MonsterRotationList.Add(float.Parse(mDataArray[58]));m_MonsterPosXList.Add(float.Parse(mDataArray[59]));m_MonsterPosZList.Add(float.Parse(mDataArray[60]));m_MonsterRotationList.Add(float.Parse(mDataArray[61]));m_MonsterPosXList.Add(float.Parse(mDataArray[62]));m_MonsterPosZList.Add(float.Parse(mDataArray[63]));m_MonsterRotationList.Add(float.Parse(mDataArray[64]));
		    m_ImapactList.Add(int.Parse(mDataArray[65]));m_ImapactList.Add(int.Parse(mDataArray[66]));m_ImapactList.Add(int.Parse(mDataArray[67]));m_ImapactList.Add(int.Parse(mDataArray[68]));m_ImapactList.Add(int.Parse(mDataArray[69]));
		    m_BuffMonsterIdList.Add(int.Parse(mDataArray[70]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[71]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[72]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[73]));m_BuffMonsterIdList.Add(int.Parse(mDataArray[74]));
			mIsInit = true;
            dataRow = string.Empty;
		}
	}	

	/// <summary>
	/// Tab_JuLingCopySceneProvider
	/// </summary>
	public class Tab_JuLingCopySceneProvider : DataInstance<Tab_JuLingCopyScene>
	{
	}
}
