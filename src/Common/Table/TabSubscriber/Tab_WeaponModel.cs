/*
 * Holds one row of the weapon model table: an Id, three resource paths, three bind points, a sound
 * id and a scale. Load parses the tab-separated line right away, or under DataProvider.IsDelayLoad
 * stores it and parses only Id, leaving Init to fill the rest on the first read of another
 * property. The path and bind point columns become two three-item lists.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 武器模型表
    /// </summary>
    public class Tab_WeaponModel : IDataUnit
    {
        #region 属性
        /// <summary>
        /// ID
        /// </summary>
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// 左右武器道具路径或者单手武器路径
        /// </summary>
        private List<string> m_ResPathList = new List<string>();
        public List<string> ResPathList
        {
            get 
			{ 
				// The same list instance is returned on each read, so changes a caller makes to it
				// stay in this row.
				if(!mIsInit) Init();
				return m_ResPathList; 
			}
            set { m_ResPathList = value; }
        }

        /// <summary>
        /// 绑定点
        /// </summary>
        private List<string> m_BindPointList = new List<string>();
        public List<string> BindPointList
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_BindPointList; 
			}
            set { m_BindPointList = value; }
        }

        /// <summary>
        /// 音效
        /// </summary>
        private int m_SoundId;
        public int SoundId
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_SoundId; 
			}
            set { m_SoundId = value; }
        }

        /// <summary>
        /// 缩放系数
        /// </summary>
        private float m_Scale;
        public float Scale
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_Scale; 
			}
            set { m_Scale = value; }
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
				
				// Columns 1 to 3 fill ResPathList and columns 4 to 6 fill BindPointList, so index
				// i of each list comes from columns i+1 and i+4. Empty cells are kept as empty
				// strings.
				m_ResPathList.Add(line[1]);
				
				m_ResPathList.Add(line[2]);
				
				m_ResPathList.Add(line[3]);
				
				m_BindPointList.Add(line[4]);
				
				m_BindPointList.Add(line[5]);
				
				m_BindPointList.Add(line[6]);
				
				m_SoundId = int.Parse(line[7]);
				
				// With invariant culture, the cell must use a dot as the decimal point, as in
				// "1.25".
				m_Scale = float.Parse(line[8], CultureInfo.InvariantCulture);
				

				mIsInit = true;
			}
		}
		
        public int GetId()
        {
            return Id;
        }

		private void Init()
		{
			// Nine columns are read here, so a shorter line throws at the first read of a non-Id
			// property.
			string[] line = dataRow.Split('\t');
			
			m_ResPathList.Add(line[1]);
			
			m_ResPathList.Add(line[2]);
			
			m_ResPathList.Add(line[3]);
			
			m_BindPointList.Add(line[4]);
			
			m_BindPointList.Add(line[5]);
			
			m_BindPointList.Add(line[6]);
			
			m_SoundId = int.Parse(line[7]);
			
			m_Scale = float.Parse(line[8], CultureInfo.InvariantCulture);
			

			mIsInit = true;
			
			dataRow = string.Empty;
		}
		#endregion
		private string dataRow = string.Empty;
		private bool mIsInit = false;
    }
	/// <summary>
	/// 武器模型表提供者
	/// </summary>
	public class Tab_WeaponModelProvider : DataInstance<Tab_WeaponModel>
	{}
}
