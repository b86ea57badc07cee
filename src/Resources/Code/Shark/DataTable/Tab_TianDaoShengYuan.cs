/*
 * Parses one 11-column tab-separated row into a name, a sprite, four integer fields, a label ID
 * and a three-entry LabelList. Everything but the ID is deferred when DataProvider.IsDelayLoad is
 * set. Load either stores the raw row and reads the ID from the text before the first tab, or
 * splits and parses all columns at once. In the deferred case, the first read of any property
 * other than ID runs Init, which parses columns 1 to 10 and releases the stored row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_TianDaoShengYuan : IDataUnit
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
		/// <summary>
		/// Receives the string columns at indexes 2, 3 and 4 in that order, so LabelList[0] is
		/// var[2]. These values are kept as text, not parsed.
		/// </summary>
		private List<string> m_LabelList = new List<string>();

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
		private string m_Sprite;		
		
		public string Sprite
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_Sprite;
			}
			set {
				m_Sprite = value;
			}
		}
		private int m_DropBox_s;		
		
		public int DropBox_s
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_DropBox_s;
			}
			set {
				m_DropBox_s = value;
			}
		}
		private int m_DropBox_a;		
		
		public int DropBox_a
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_DropBox_a;
			}
			set {
				m_DropBox_a = value;
			}
		}
		private int m_MFID_S;		
		
		public int MFID_S
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_MFID_S;
			}
			set {
				m_MFID_S = value;
			}
		}
		private int m_MFID_A;		
		
		public int MFID_A
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_MFID_A;
			}
			set {
				m_MFID_A = value;
			}
		}
		private int m_LabelStrId;		
		
		public int LabelStrId
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_LabelStrId;
			}
			set {
				m_LabelStrId = value;
			}
		}
		private string dataRow = string.Empty;
		public List<string> LabelList 
		{
			get {
				if (!mIsInit) Init();
				return m_LabelList;
			}
			
			set {
				m_LabelList = value;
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
				//ID	Name	UnLockTalent1	UnLockTalent2	UnLockTalent3	Sprite	DropBox_s	DropBox_a	MFID_S	MFID_A	LabelStrId
				String[] var = dataRow.Split('\t');
				
				m_ID = int.Parse(var[0]);
				
				m_Name = var[1];
				
				m_LabelList.Add(var[2]);
				
				m_LabelList.Add(var[3]);
				
				m_LabelList.Add(var[4]);
				
				m_Sprite = var[5];
				
				// int.Parse throws FormatException on an empty cell, because Split keeps the empty
				// fields between adjacent tabs. A trailing tab only adds an unused empty field at
				// the end.
				m_DropBox_s = int.Parse(var[6]);
				
				m_DropBox_a = int.Parse(var[7]);
				
				m_MFID_S = int.Parse(var[8]);
				
				m_MFID_A = int.Parse(var[9]);
				
				m_LabelStrId = int.Parse(var[10]);
				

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
			//ID	Name	UnLockTalent1	UnLockTalent2	UnLockTalent3	Sprite	DropBox_s	DropBox_a	MFID_S	MFID_A	LabelStrId
			String[] var = dataRow.Split('\t');
			
			
			m_Name = var[1];
			
			
			m_LabelList.Add(var[2]);
			
			m_LabelList.Add(var[3]);
			
			m_LabelList.Add(var[4]);
			
			m_Sprite = var[5];
			
			
			m_DropBox_s = int.Parse(var[6]);
			
			
			m_DropBox_a = int.Parse(var[7]);
			
			
			m_MFID_S = int.Parse(var[8]);
			
			
			m_MFID_A = int.Parse(var[9]);
			
			
			m_LabelStrId = int.Parse(var[10]);
			

			mIsInit = true;
			// Clearing the row after parsing frees the text. Because mIsInit is now true, Init
			// will not run again on the emptied string.
			dataRow = string.Empty; 
		}		
	}
}
