/*
 * Parses one 22-column tab-separated row holding a name, an icon, several integer settings, two
 * unlock conditions, an effect and five float description parameters. Load parses all columns at
 * once unless DataProvider.IsDelayLoad is set. In that case it keeps the raw row and parses just
 * the ID, and the first read of any other property calls Init to parse columns 1 to 21 and drop
 * the row. The integer columns use int.Parse, while the five description parameters use
 * float.Parse with the invariant culture.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_TianFuBase : IDataUnit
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
		private string m_Name;		
		
		public string Name
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_Name;
			}
			set {
				m_Name = value;
			}
		}
		private string m_Icon;		
		
		public string Icon
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_Icon;
			}
			set {
				m_Icon = value;
			}
		}
		private int m_MenPai;		
		
		public int MenPai
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_MenPai;
			}
			set {
				m_MenPai = value;
			}
		}
		private int m_Type;		
		
		public int Type
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_Type;
			}
			set {
				m_Type = value;
			}
		}
		private int m_Position;		
		
		public int Position
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_Position;
			}
			set {
				m_Position = value;
			}
		}
		private int m_MaxLevel;		
		
		public int MaxLevel
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_MaxLevel;
			}
			set {
				m_MaxLevel = value;
			}
		}
		/// <summary>
		/// Three parallel two-entry lists: unlock condition k takes its type, ID and value from
		/// columns 7+3k, 8+3k and 9+3k. For example, the second condition (k = 1) reads var[10],
		/// var[11] and var[12].
		/// </summary>
		private List<int> m_UnLockTypeList = new List<int>();
		private List<int> m_UnLockIdList = new List<int>();
		private List<int> m_UnLockValueList = new List<int>();
		private int m_TakeEffectType;		
		
		public int TakeEffectType
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_TakeEffectType;
			}
			set {
				m_TakeEffectType = value;
			}
		}
		private int m_TakeEffectValue;		
		
		public int TakeEffectValue
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_TakeEffectValue;
			}
			set {
				m_TakeEffectValue = value;
			}
		}
		private int m_TakeEffectValueSec;		
		
		public int TakeEffectValueSec
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_TakeEffectValueSec;
			}
			set {
				m_TakeEffectValueSec = value;
			}
		}
		private int m_StrDescId;		
		
		public int StrDescId
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_StrDescId;
			}
			set {
				m_StrDescId = value;
			}
		}
		/// <summary>
		/// Five floats from columns 17 to 21, parsed with the invariant culture so that a cell such
		/// as 0.5 reads as one half whatever decimal separator the current locale uses.
		/// </summary>
		private List<float> m_DescParamList = new List<float>();
		private string dataRow = string.Empty;
		/// <summary>
		/// Like the other properties, each list getter runs Init on first access. The returned list
		/// is the stored instance, so changes made through it persist in this row.
		/// </summary>
		public List<int> UnLockTypeList 
		{
			get {
				if (!mIsInit) Init();
				return m_UnLockTypeList;
			}
			
			set {
				m_UnLockTypeList = value;
			}
		}
		public List<int> UnLockIdList 
		{
			get {
				if (!mIsInit) Init();
				return m_UnLockIdList;
			}
			
			set {
				m_UnLockIdList = value;
			}
		}
		public List<int> UnLockValueList 
		{
			get {
				if (!mIsInit) Init();
				return m_UnLockValueList;
			}
			
			set {
				m_UnLockValueList = value;
			}
		}
		public List<float> DescParamList 
		{
			get {
				if (!mIsInit) Init();
				return m_DescParamList;
			}
			
			set {
				m_DescParamList = value;
			}
		}
		private bool mIsInit = false;

		//数据懒加载
		public void Load(string dataRow)
		{

			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// In deferred mode only this ID is parsed now. A malformed later column surfaces
				// only when a getter first triggers Init, not during Load.
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				//ID	Name	Icon	Menpai	Type	Position	MaxLevel	UnLockType1	UnLockID1	UnLockValue1	UnLockType2	UnLockID2	UnLockValue2	TakeEffectType	TakeEffectValue	TakeEffectValueSec	StrDescId	DescParam1	DescParam2	DescParam3	DescParam4	DescParam5
				String[] var = dataRow.Split('\t');
				
				m_ID = int.Parse(var[0]);
				
				m_Name = var[1];
				
				m_Icon = var[2];
				
				m_MenPai = int.Parse(var[3]);
				
				m_Type = int.Parse(var[4]);
				
				m_Position = int.Parse(var[5]);
				
				m_MaxLevel = int.Parse(var[6]);
				
				// The two unlock triples are interleaved in the row, so the three lists are filled
				// alternately. This keeps index k of each list pointing at the same condition.
				m_UnLockTypeList.Add(int.Parse(var[7]));
				
				m_UnLockIdList.Add(int.Parse(var[8]));
				
				m_UnLockValueList.Add(int.Parse(var[9]));
				
				m_UnLockTypeList.Add(int.Parse(var[10]));
				
				m_UnLockIdList.Add(int.Parse(var[11]));
				
				m_UnLockValueList.Add(int.Parse(var[12]));
				
				m_TakeEffectType = int.Parse(var[13]);
				
				m_TakeEffectValue = int.Parse(var[14]);
				
				m_TakeEffectValueSec = int.Parse(var[15]);
				
				m_StrDescId = int.Parse(var[16]);
				
				// Without InvariantCulture, float.Parse would follow the current culture. In a
				// locale that uses a comma as the decimal separator, a cell like 1.5 could parse
				// as a different number or fail.
				m_DescParamList.Add(float.Parse(var[17], CultureInfo.InvariantCulture));
				
				m_DescParamList.Add(float.Parse(var[18], CultureInfo.InvariantCulture));
				
				m_DescParamList.Add(float.Parse(var[19], CultureInfo.InvariantCulture));
				
				m_DescParamList.Add(float.Parse(var[20], CultureInfo.InvariantCulture));
				
				m_DescParamList.Add(float.Parse(var[21], CultureInfo.InvariantCulture));
				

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
			//ID	Name	Icon	Menpai	Type	Position	MaxLevel	UnLockType1	UnLockID1	UnLockValue1	UnLockType2	UnLockID2	UnLockValue2	TakeEffectType	TakeEffectValue	TakeEffectValueSec	StrDescId	DescParam1	DescParam2	DescParam3	DescParam4	DescParam5
			String[] var = dataRow.Split('\t');
			
			
			// Column 0 is skipped because Load already stored the ID. The remaining steps repeat
			// Load's eager branch in the same order, so both modes produce the same values.
			m_Name = var[1];
			
			
			m_Icon = var[2];
			
			
			m_MenPai = int.Parse(var[3]);
			
			
			m_Type = int.Parse(var[4]);
			
			
			m_Position = int.Parse(var[5]);
			
			
			m_MaxLevel = int.Parse(var[6]);
			
			
			m_UnLockTypeList.Add(int.Parse(var[7]));
			
			m_UnLockIdList.Add(int.Parse(var[8]));
			
			m_UnLockValueList.Add(int.Parse(var[9]));
			
			m_UnLockTypeList.Add(int.Parse(var[10]));
			
			m_UnLockIdList.Add(int.Parse(var[11]));
			
			m_UnLockValueList.Add(int.Parse(var[12]));
			
			
			m_TakeEffectType = int.Parse(var[13]);
			
			
			m_TakeEffectValue = int.Parse(var[14]);
			
			
			m_TakeEffectValueSec = int.Parse(var[15]);
			
			
			m_StrDescId = int.Parse(var[16]);
			
			m_DescParamList.Add(float.Parse(var[17], CultureInfo.InvariantCulture));
			
			m_DescParamList.Add(float.Parse(var[18], CultureInfo.InvariantCulture));
			
			m_DescParamList.Add(float.Parse(var[19], CultureInfo.InvariantCulture));
			
			m_DescParamList.Add(float.Parse(var[20], CultureInfo.InvariantCulture));
			
			m_DescParamList.Add(float.Parse(var[21], CultureInfo.InvariantCulture));
			

			mIsInit = true;
			dataRow = string.Empty; 
		}		
	}
}
