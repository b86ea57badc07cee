/*
 * Holds one row of the UI text table: an integer Id followed by three text columns, Chinese,
 * OldText and Thai, in that order. Load parses the whole tab-separated line, or under
 * DataProvider.IsDelayLoad stores it and parses only Id. In that mode the first read of any text
 * property runs Init, which fills all three at once.
 */
using System;

namespace Shark
{
    /// <summary>
    /// UI文字表
    /// </summary>
    public class Tab_UIText : IDataUnit
    {
        #region 属性
        /// <summary>
        /// 编号
        /// </summary>
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// 中文描述
        /// </summary>
        private string m_Chinese;
        public string Chinese
        {
            get 
			{ 
				// A value set through a setter before this first read is replaced, because setters
				// leave mIsInit false and Init then overwrites every text field.
				if(!mIsInit) Init();
				return m_Chinese; 
			}
            set { m_Chinese = value; }
        }

        /// <summary>
        /// 原文内容
        /// </summary>
        private string m_OldText;
        public string OldText
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_OldText; 
			}
            set { m_OldText = value; }
        }

        /// <summary>
        /// 泰文文本
        /// </summary>
        private string m_Thai;
        public string Thai
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_Thai; 
			}
            set { m_Thai = value; }
        }
        # endregion
        #region func
        /// <summary>
		/// 加载数据源表的一行记录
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
				string[] line = dataRow.Split('\t');
				
				
				m_Id = int.Parse(line[0]);
				
				m_Chinese = line[1];
				
				m_OldText = line[2];
				
				m_Thai = line[3];
				

				mIsInit = true;
			}
		}
		
        public int GetId()
        {
            return Id;
        }

		private void Init()
		{
			// A line with fewer than four columns throws IndexOutOfRangeException here, at the
			// first property read rather than at Load.
			string[] line = dataRow.Split('\t');
			
			m_Chinese = line[1];
			
			m_OldText = line[2];
			
			m_Thai = line[3];
			

			mIsInit = true;
			
			dataRow = string.Empty;
		}
		#endregion
		private string dataRow = string.Empty;
		private bool mIsInit = false;
    }
	/// <summary>
	/// UI文字表提供者
	/// </summary>
	public class Tab_UITextProvider : DataInstance<Tab_UIText>
	{}
}
