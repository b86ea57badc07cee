/*
 * Holds one tab-separated row of the 星魂专精 base table as typed fields, with two load modes chosen
 * by DataProvider.IsDelayLoad. Load either parses every column at once, or keeps the raw row and
 * parses only the leading ID. In the second case, each non-ID getter calls Init on its first read;
 * Init parses the kept row, marks the object initialised and drops the text. mIsInit and dataRow
 * are the state shared by Load, the getters and Init, so Load must run before any getter. Unlock
 * conditions, description ids and description parameters arrive as fixed runs of columns that are
 * collected into lists.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Shark 
{
	public class Tab_XingHunZhuanJingBase : IDataUnit
	{
		//ID
    	private int m_ID;
		/// <summary>
		/// Load fills ID in both modes, so this getter skips the Init check; GetId relies on this
		/// to return the key without parsing the rest of the row.
		/// </summary>
		public int ID
		{
			get { return m_ID; }
			set{ m_ID = value;}
		}
		
		//名称
    	private string m_Name;
		public string Name
		{
			// Every getter below follows this pattern. On the first read after a delayed Load it
			// runs Init, so a value assigned through a setter before that read is replaced by the
			// parsed column.
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_Name; 
			    }
			set{ m_Name = value;}
		}
		
		//图标
    	private string m_Icon;
		public string Icon
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_Icon; 
			    }
			set{ m_Icon = value;}
		}
		
		//技能类型
    	private int m_SkillType;
		public int SkillType
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_SkillType; 
			    }
			set{ m_SkillType = value;}
		}
		
		//门派(本系统暂时不使用)
    	private int m_MenPai;
		public int MenPai
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MenPai; 
			    }
			set{ m_MenPai = value;}
		}
		
		//位置(本系统暂时不使用)
    	private int m_Position;
		public int Position
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_Position; 
			    }
			set{ m_Position = value;}
		}
		
		//等级上限
    	private int m_MaxLevel;
		public int MaxLevel
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_MaxLevel; 
			    }
			set{ m_MaxLevel = value;}
		}
		
		//解锁方式(暂时只有玩家等级解锁)
    	private int m_UnLockType;
		public int UnLockType
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_UnLockType; 
			    }
			set{ m_UnLockType = value;}
		}
		
		// 解锁条件id 和参数 列表
    	private List<int> m_UnLockIdList = new List<int>();
		/// <summary>
		/// Entries line up by index with UnLockValueList: columns 8, 10 and 12 go here, and columns
		/// 9, 11 and 13 go there. A row with 5 and 30 in columns 8 and 9 gives UnLockIdList[0] = 5
		/// paired with UnLockValueList[0] = 30.
		/// </summary>
		public List<int> UnLockIdList
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_UnLockIdList; 
			    }
			set{ m_UnLockIdList = value;}
		}
		
		// 解锁条件id 和参数 列表
    	private List<int> m_UnLockValueList = new List<int>();
		public List<int> UnLockValueList
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_UnLockValueList; 
			    }
			set{ m_UnLockValueList = value;}
		}
		
		//被动技能id
    	private int m_PassiveSkillId;
		public int PassiveSkillId
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_PassiveSkillId; 
			    }
			set{ m_PassiveSkillId = value;}
		}
		
		//被动效果id
    	private int m_ImpactId;
		public int ImpactId
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_ImpactId; 
			    }
			set{ m_ImpactId = value;}
		}
		
		//技能触发id
    	private int m_SkillId;
		public int SkillId
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_SkillId; 
			    }
			set{ m_SkillId = value;}
		}
		
		//等级相关描述
    	private List<int> m_StrDescIdList = new List<int>();
		/// <summary>
		/// Filled from columns 17 to 20, so it holds four entries per row.
		/// </summary>
		public List<int> StrDescIdList
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_StrDescIdList; 
			    }
			set{ m_StrDescIdList = value;}
		}
		
		//等级相关参数
    	private List<float> m_DescParamList = new List<float>();
		/// <summary>
		/// Filled from columns 21 to 24 as four floats parsed with the invariant culture, so "0.5"
		/// reads as one half whatever the device locale.
		/// </summary>
		public List<float> DescParamList
		{
			get 
			    { 
			        if (!mIsInit)
			            Init();
			        return m_DescParamList; 
			    }
			set{ m_DescParamList = value;}
		}

		
		/// <summary>
		/// Raw row, kept only between a delayed Load and the first Init; Init resets it to empty
		/// afterwards.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Stays false until all columns are parsed. The lists are appended to rather than
		/// replaced, so this flag is what keeps Init from adding a second set of entries.
		/// </summary>
		private bool   mIsInit = false;
		/// <summary>
		/// Expects at least 25 tab-separated columns and ignores any after index 24. int.Parse and
		/// float.Parse throw on empty or non-numeric fields, and a missing column throws
		/// IndexOutOfRangeException.
		/// </summary>
		public void Load(string dataRow)
		{
		    if(DataProvider.IsDelayLoad)
		    {
		        this.dataRow = dataRow;
		        // Parses the text before the first tab as the ID; a row with no tab makes IndexOf
		        // return -1, and Substring then throws.
		        m_ID = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
		    }
		    else
		    {
				string[] proto = dataRow.Split('\t');
				m_ID = int.Parse(proto[0]);
				 m_Name = (proto[1]);
				 m_Icon = (proto[2]);
				 m_SkillType = int.Parse(proto[3]);
				 m_MenPai = int.Parse(proto[4]);
				 m_Position = int.Parse(proto[5]);
				 m_MaxLevel = int.Parse(proto[6]);
				 m_UnLockType = int.Parse(proto[7]);
				 m_UnLockIdList.Add(int.Parse(proto[8]));
		 		 m_UnLockValueList.Add(int.Parse(proto[9]));
		 		 m_UnLockIdList.Add(int.Parse(proto[10]));
		 		 m_UnLockValueList.Add(int.Parse(proto[11]));
		 		 m_UnLockIdList.Add(int.Parse(proto[12]));
		 		 m_UnLockValueList.Add(int.Parse(proto[13]));
				 m_PassiveSkillId = int.Parse(proto[14]);
				 m_ImpactId = int.Parse(proto[15]);
				 m_SkillId = int.Parse(proto[16]);
				 m_StrDescIdList.Add(int.Parse(proto[17]));
		 		 m_StrDescIdList.Add(int.Parse(proto[18]));
		 		 m_StrDescIdList.Add(int.Parse(proto[19]));
		 		 m_StrDescIdList.Add(int.Parse(proto[20]));
				 m_DescParamList.Add(float.Parse(proto[21], CultureInfo.InvariantCulture));
		 		 m_DescParamList.Add(float.Parse(proto[22], CultureInfo.InvariantCulture));
		 		 m_DescParamList.Add(float.Parse(proto[23], CultureInfo.InvariantCulture));
		 		 m_DescParamList.Add(float.Parse(proto[24], CultureInfo.InvariantCulture));
		        mIsInit = true;
		    }
		}
		
		/// <summary>
		/// Key used by IDataUnit callers; it reads the ID property, which never triggers Init.
		/// </summary>
		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// Repeats the eager branch of Load for columns 1 to 24. It skips column 0 because the
		/// delayed Load already parsed the ID.
		/// </summary>
		private void Init()
		{
			string[] proto = dataRow.Split('\t');
				 m_Name = (proto[1]);
				 m_Icon = (proto[2]);
				 m_SkillType = int.Parse(proto[3]);
				 m_MenPai = int.Parse(proto[4]);
				 m_Position = int.Parse(proto[5]);
				 m_MaxLevel = int.Parse(proto[6]);
				 m_UnLockType = int.Parse(proto[7]);
				 m_UnLockIdList.Add(int.Parse(proto[8]));
		 		 m_UnLockValueList.Add(int.Parse(proto[9]));
		 		 m_UnLockIdList.Add(int.Parse(proto[10]));
		 		 m_UnLockValueList.Add(int.Parse(proto[11]));
		 		 m_UnLockIdList.Add(int.Parse(proto[12]));
		 		 m_UnLockValueList.Add(int.Parse(proto[13]));
				 m_PassiveSkillId = int.Parse(proto[14]);
				 m_ImpactId = int.Parse(proto[15]);
				 m_SkillId = int.Parse(proto[16]);
				 m_StrDescIdList.Add(int.Parse(proto[17]));
		 		 m_StrDescIdList.Add(int.Parse(proto[18]));
		 		 m_StrDescIdList.Add(int.Parse(proto[19]));
		 		 m_StrDescIdList.Add(int.Parse(proto[20]));
				 m_DescParamList.Add(float.Parse(proto[21], CultureInfo.InvariantCulture));
		 		 m_DescParamList.Add(float.Parse(proto[22], CultureInfo.InvariantCulture));
		 		 m_DescParamList.Add(float.Parse(proto[23], CultureInfo.InvariantCulture));
		 		 m_DescParamList.Add(float.Parse(proto[24], CultureInfo.InvariantCulture));
		    mIsInit = true;
		    // Drops the row text once parsed so the string can be collected; mIsInit stays true,
		    // so Init does not run again on the empty string.
		    dataRow = string.Empty;
		}
}

	/*
	 * 
	 * 
	 * 星魂专精-基础模块
	 * 
	 * 
	 * */
	
	public class Tab_XingHunZhuanJingBaseProvider : DataInstance<Tab_XingHunZhuanJingBase>
	{
	}
}
