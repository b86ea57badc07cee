/*
 * Holds one row of the firefly camera item table: an Id, a Type, UI Width and Height, an Icon,
 * three KeyList integers and a Scale. Load parses the nine tab-separated columns at once, or under
 * DataProvider.IsDelayLoad keeps the line and parses only Id. The first read of any other property
 * then runs Init, which parses columns 1 to 8 together and releases the line.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 萤火相机物品表, 用于萤火相机拍照使用道具的时候使用
    /// </summary>
    public class Tab_YingYanItem : IDataUnit
    {
        #region 属性
        /// <summary>
        /// 道具ID
        /// </summary>
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        /// <summary>
        /// 道具类型
        ///             0: 魔元丹
        /// 			1: 气泡 
        /// </summary>
        private int m_Type;
        public int Type
        {
            get 
			{ 
				// Nothing here checks Type against the documented values, so any integer in column
				// 1 is accepted.
				if(!mIsInit) Init();
				return m_Type; 
			}
            set { m_Type = value; }
        }

        /// <summary>
        /// UI显示宽度, 容错关系为+-2
        /// </summary>
        private int m_Width;
        public int Width
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_Width; 
			}
            // The setter does not mark the row initialised, so under delayed load a Width set
            // before any read is overwritten by Init.
            set { m_Width = value; }
        }

        /// <summary>
        /// UI显示高度, 容错关系为+-2
        /// </summary>
        private int m_Height;
        public int Height
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_Height; 
			}
            set { m_Height = value; }
        }

        /// <summary>
        /// UI图标
        /// </summary>
        private string m_Icon;
        public string Icon
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_Icon; 
			}
            set { m_Icon = value; }
        }

        /// <summary>
        /// 位置映射关系
        /// </summary>
        private List<int> m_KeyList = new List<int>();
        public List<int> KeyList
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_KeyList; 
			}
            set { m_KeyList = value; }
        }

        /// <summary>
        /// 缩放比列, 1.0 为等比例图片展示, 例如 : 道具原始宽高为800*600,在相机上的显示也为800*600
        /// 如果 scale 为0.3 , 那么显示为 240*180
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
				
				m_Type = int.Parse(line[1]);
				
				m_Width = int.Parse(line[2]);
				
				m_Height = int.Parse(line[3]);
				
				m_Icon = line[4];
				
				// Columns 5, 6 and 7 become KeyList[0], [1] and [2], in that order.
				m_KeyList.Add(int.Parse(line[5]));
				
				m_KeyList.Add(int.Parse(line[6]));
				
				m_KeyList.Add(int.Parse(line[7]));
				
				// Scale uses invariant culture, so "0.3" parses with a dot decimal point on any
				// device locale.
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
			// A line with fewer than nine columns throws here, on the first property read.
			string[] line = dataRow.Split('\t');
			
			m_Type = int.Parse(line[1]);
			
			m_Width = int.Parse(line[2]);
			
			m_Height = int.Parse(line[3]);
			
			m_Icon = line[4];
			
			// The three keys are appended, so a second Init would double the list; mIsInit, set
			// below, keeps the getters from calling it again.
			m_KeyList.Add(int.Parse(line[5]));
			
			m_KeyList.Add(int.Parse(line[6]));
			
			m_KeyList.Add(int.Parse(line[7]));
			
			m_Scale = float.Parse(line[8], CultureInfo.InvariantCulture);
			

			mIsInit = true;
			
			dataRow = string.Empty;
		}
		#endregion
		private string dataRow = string.Empty;
		private bool mIsInit = false;
    }
	/// <summary>
	/// 萤火相机物品表, 用于萤火相机拍照使用道具的时候使用提供者
	/// </summary>
	public class Tab_YingYanItemProvider : DataInstance<Tab_YingYanItem>
	{}
}
