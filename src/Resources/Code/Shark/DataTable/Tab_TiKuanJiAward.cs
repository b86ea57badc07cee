/*
 * Holds one row of a six-column tab-separated table, parsed either at once or on first use. Load
 * takes the raw line, and when DataProvider.IsDelayLoad is true it keeps the line and parses only
 * the leading ID. The first read of any other property then calls Init to parse the rest. mIsInit
 * and dataRow are the shared state: once Init has succeeded, the getters stop calling it and the
 * stored text is dropped.
 */
using System;

namespace Shark
{
	public class Tab_TiKuanJiAward : IDataUnit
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
		private int m_Price;		
		
		public int Price
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_Price;
			}
			set {
				m_Price = value;
			}
		}
		private int m_Money;		
		
		public int Money
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_Money;
			}
			set {
				m_Money = value;
			}
		}
		private int m_ExtraMoney;		
		
		public int ExtraMoney
		{
			get {
				
				if (!mIsInit)
					Init();	
			
				return m_ExtraMoney;
			}
			set {
				m_ExtraMoney = value;
			}
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;

		//数据懒加载
		public void Load(string dataRow)
		{

			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Takes the text before the first tab, so a row "12\tA\t..." gives ID 12. For a
				// row with no tab, IndexOf returns -1 and Substring throws.
				this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				//ID	Name	Icon	Price	Money	ExtraMoney
				String[] var = dataRow.Split('\t');
				
				m_ID = int.Parse(var[0]);
				
				m_Name = var[1];
				
				m_Icon = var[2];
				
				m_Price = int.Parse(var[3]);
				
				m_Money = int.Parse(var[4]);
				
				m_ExtraMoney = int.Parse(var[5]);
				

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
			//ID	Name	Icon	Price	Money	ExtraMoney
			String[] var = dataRow.Split('\t');
			
			
			m_Name = var[1];
			
			
			m_Icon = var[2];
			
			
			m_Price = int.Parse(var[3]);
			
			
			m_Money = int.Parse(var[4]);
			
			
			m_ExtraMoney = int.Parse(var[5]);
			

			mIsInit = true;
			dataRow = string.Empty; 
		}		
	}
}
