/*
 * Holds one row of the mount extra model table: an ID, the model it attaches to, a bind point, a
 * position (PosX, PosY, PosZ), a rotation (RotaX, RotaY, RotaZ) and a scale. Load parses all ten
 * tab-separated columns at once, or under DataProvider.IsDelayLoad keeps the line and parses only
 * ID. In that mode the first read of any other property runs Init. Init fills every remaining
 * field together, sets mIsInit and empties the kept line.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// 骑宠附加模型表
    /// </summary>
    public class Tab_WingExtraModelPoint : IDataUnit
    {
        #region 属性
        /// <summary>
        /// ID
        /// </summary>
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 附加到模型
        /// </summary>
        private string m_MountModel;
        public string MountModel
        {
            get 
			{ 
				// Each lazy getter checks mIsInit, so whichever property is read first pays for
				// the full parse, and later reads return stored values.
				if(!mIsInit) Init();
				return m_MountModel; 
			}
            set { m_MountModel = value; }
        }

        /// <summary>
        /// 绑定点
        /// </summary>
        private string m_BindPoint;
        public string BindPoint
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_BindPoint; 
			}
            set { m_BindPoint = value; }
        }

        /// <summary>
        /// X坐标
        /// </summary>
        private float m_PosX;
        public float PosX
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_PosX; 
			}
            set { m_PosX = value; }
        }

        /// <summary>
        /// Y坐标
        /// </summary>
        private float m_PosY;
        public float PosY
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_PosY; 
			}
            set { m_PosY = value; }
        }

        /// <summary>
        /// Z坐标
        /// </summary>
        private float m_PosZ;
        public float PosZ
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_PosZ; 
			}
            set { m_PosZ = value; }
        }

        /// <summary>
        /// X方向旋转
        /// </summary>
        private float m_RotaX;
        public float RotaX
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_RotaX; 
			}
            set { m_RotaX = value; }
        }

        /// <summary>
        /// Y方向旋转
        /// </summary>
        private float m_RotaY;
        public float RotaY
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_RotaY; 
			}
            set { m_RotaY = value; }
        }

        /// <summary>
        /// Z方向旋转
        /// </summary>
        private float m_RotaZ;
        public float RotaZ
        {
            get 
			{ 
				if(!mIsInit) Init();
				return m_RotaZ; 
			}
            set { m_RotaZ = value; }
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

				// For "8\tm1\tb1\t0\t1.5\t-0.2\t0\t90\t0\t1" only "8" is parsed now, and a line
				// with no tab makes Substring throw.
				m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				
				
			}
			else
			{
				string[] line = dataRow.Split('\t');
				
				m_ID = int.Parse(line[0]);
				
				m_MountModel = line[1];
				
				m_BindPoint = line[2];
				
				// Position, rotation and scale use invariant culture, so their cells need a dot
				// decimal point, such as "-0.2", on every device locale.
				m_PosX = float.Parse(line[3], CultureInfo.InvariantCulture);
				
				m_PosY = float.Parse(line[4], CultureInfo.InvariantCulture);
				
				m_PosZ = float.Parse(line[5], CultureInfo.InvariantCulture);
				
				m_RotaX = float.Parse(line[6], CultureInfo.InvariantCulture);
				
				m_RotaY = float.Parse(line[7], CultureInfo.InvariantCulture);
				
				m_RotaZ = float.Parse(line[8], CultureInfo.InvariantCulture);
				
				// Column 9 is the last one read. Any further columns are ignored, while fewer than
				// ten columns throw IndexOutOfRangeException.
				m_Scale = float.Parse(line[9], CultureInfo.InvariantCulture);
				

				mIsInit = true;
			}
		}
		
        public int GetId()
        {
            return ID;
        }

		private void Init()
		{
			// Parsing errors in columns 1 to 9 appear here, on the first property read, instead of
			// during Load.
			string[] line = dataRow.Split('\t');
			
			m_MountModel = line[1];
			
			m_BindPoint = line[2];
			
			m_PosX = float.Parse(line[3], CultureInfo.InvariantCulture);
			
			m_PosY = float.Parse(line[4], CultureInfo.InvariantCulture);
			
			m_PosZ = float.Parse(line[5], CultureInfo.InvariantCulture);
			
			m_RotaX = float.Parse(line[6], CultureInfo.InvariantCulture);
			
			m_RotaY = float.Parse(line[7], CultureInfo.InvariantCulture);
			
			m_RotaZ = float.Parse(line[8], CultureInfo.InvariantCulture);
			
			m_Scale = float.Parse(line[9], CultureInfo.InvariantCulture);
			

			mIsInit = true;
			
			// Emptying the line drops this row's reference to the raw text once the values are
			// parsed.
			dataRow = string.Empty;
		}
		#endregion
		private string dataRow = string.Empty;
		private bool mIsInit = false;
    }
	/// <summary>
	/// 骑宠附加模型表提供者
	/// </summary>
	public class Tab_WingExtraModelPointProvider : DataInstance<Tab_WingExtraModelPoint>
	{}
}
