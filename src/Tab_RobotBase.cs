/*
 * Maps one tab-separated row of a robot table to typed properties, using the same two-mode loading
 * as the other rows. When DataProvider.IsDelayLoad is set, Load parses only the leading ID and
 * keeps the text for Init, which every getter except ID calls on its first read. Otherwise Load
 * parses all columns and marks the row as initialised. A row needs at least 18 fields (indexes 0
 * to 17), or the parse throws.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_RobotBase : IDataUnit
{ 
	public int ID
	{
		set
		{
			m_ID = value;
		}
		get
		{
			return m_ID;
		}
	}
	public int RoleId
	{
		set
		{
			m_RoleId = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_RoleId;
		}
	}
	public int MenPai
	{
		set
		{
			m_MenPai = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_MenPai;
		}
	}
	/// <summary>
	/// MinRobotCombat and MaxRobotCombat come from columns 3 and 4 and are stored exactly as given;
	/// no code here compares the two.
	/// </summary>
	public int MinRobotCombat
	{
		set
		{
			m_MinRobotCombat = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_MinRobotCombat;
		}
	}
	public int MaxRobotCombat
	{
		set
		{
			m_MaxRobotCombat = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_MaxRobotCombat;
		}
	}
	public int HairModelID
	{
		set
		{
			m_HairModelID = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_HairModelID;
		}
	}
	public int WeaponModelID
	{
		set
		{
			m_WeaponModelID = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_WeaponModelID;
		}
	}
	public int FaceId
	{
		set
		{
			m_FaceId = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_FaceId;
		}
	}
	public int Realm
	{
		set
		{
			m_Realm = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_Realm;
		}
	}
	public int Wing
	{
		set
		{
			m_Wing = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_Wing;
		}
	}
	/// <summary>
	/// Eight entries from columns 10 to 17 in column order, so PassiveSkillList[i] is column 10 +
	/// i; for example, index 3 is column 13.
	/// </summary>
	public List<int> PassiveSkillList
	{
		set
		{
			m_PassiveSkillList = value;
		}
		get
		{
			if(!mIsInit) Init();
			return m_PassiveSkillList;
		}
	}

	List<int> m_PassiveSkillList = new List<int>();

	int m_ID;
	int m_RoleId;
	int m_MenPai;
	int m_MinRobotCombat;
	int m_MaxRobotCombat;
	int m_HairModelID;
	int m_WeaponModelID;
	int m_FaceId;
	int m_Realm;
	int m_Wing;

	string dataRow = string.Empty;
	bool mIsInit = false;

	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			// The ID is the text before the first tab; a row without a tab makes Substring throw
			// ArgumentOutOfRangeException.
			m_ID  = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}else
		{
			string[] valueArray = dataRow.Split('\t');
			m_ID  = int.Parse(valueArray[0]);
			m_RoleId  = int.Parse(valueArray[1]);
			m_MenPai  = int.Parse(valueArray[2]);
			m_MinRobotCombat  = int.Parse(valueArray[3]);
			m_MaxRobotCombat  = int.Parse(valueArray[4]);
			m_HairModelID  = int.Parse(valueArray[5]);
			m_WeaponModelID  = int.Parse(valueArray[6]);
			m_FaceId  = int.Parse(valueArray[7]);
			m_Realm  = int.Parse(valueArray[8]);
			m_Wing  = int.Parse(valueArray[9]);
			m_PassiveSkillList.Add(int.Parse(valueArray[10]));
			m_PassiveSkillList.Add(int.Parse(valueArray[11]));
			m_PassiveSkillList.Add(int.Parse(valueArray[12]));
			m_PassiveSkillList.Add(int.Parse(valueArray[13]));
			m_PassiveSkillList.Add(int.Parse(valueArray[14]));
			m_PassiveSkillList.Add(int.Parse(valueArray[15]));
			m_PassiveSkillList.Add(int.Parse(valueArray[16]));
			m_PassiveSkillList.Add(int.Parse(valueArray[17]));
			
			// Set here so getters never call Init, which would have no stored row to split in this
			// mode.
			mIsInit = true;
		}
	}
	public int GetId()
	{
		return ID;
	}

	/// <summary>
	/// Fills every column except the ID from the stored row, then clears the text and sets mIsInit
	/// so the row is never parsed again.
	/// </summary>
	private void Init()
	{
		string[] valueArray = dataRow.Split('\t');
		m_RoleId  = int.Parse(valueArray[1]);
		m_MenPai  = int.Parse(valueArray[2]);
		m_MinRobotCombat  = int.Parse(valueArray[3]);
		m_MaxRobotCombat  = int.Parse(valueArray[4]);
		m_HairModelID  = int.Parse(valueArray[5]);
		m_WeaponModelID  = int.Parse(valueArray[6]);
		m_FaceId  = int.Parse(valueArray[7]);
		m_Realm  = int.Parse(valueArray[8]);
		m_Wing  = int.Parse(valueArray[9]);
		m_PassiveSkillList.Add(int.Parse(valueArray[10]));
		m_PassiveSkillList.Add(int.Parse(valueArray[11]));
		m_PassiveSkillList.Add(int.Parse(valueArray[12]));
		m_PassiveSkillList.Add(int.Parse(valueArray[13]));
		m_PassiveSkillList.Add(int.Parse(valueArray[14]));
		m_PassiveSkillList.Add(int.Parse(valueArray[15]));
		m_PassiveSkillList.Add(int.Parse(valueArray[16]));
		m_PassiveSkillList.Add(int.Parse(valueArray[17]));
		
		mIsInit = true;
		dataRow = string.Empty;
	}
}
}
