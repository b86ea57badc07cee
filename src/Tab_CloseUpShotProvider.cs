/*
 * Parses one tab-separated close-up shot row: an animation id, an integer time, a position, a
 * rotation, a distance and a field-of-view value. Load fills all the fields at once or, with
 * DataProvider.IsDelayLoad true, reads only the id and saves the row. The first read of another
 * property then runs Init to parse the rest. Time is an int column, while every numeric column
 * after it is a float.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// 作用于特写镜头部分关键数值的填表
    /// </summary>
    public class Tab_CloseUpShot:IDataUnit
    {
		private int m_Id;
		public int Id
		{
			get { return m_Id; }
		    set {m_Id = value;}
		}
	
		private int m_AnimationID;
		public int AnimationID
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_AnimationID;
			}
		    set {m_AnimationID = value;}
		}
	
		private int m_Time;
		public int Time
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_Time;
			}
		    set {m_Time = value;}
		}
	
		private float m_PosX;
		public float PosX
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_PosX;
			}
		    set {m_PosX = value;}
		}
	
		private float m_PosY;
		public float PosY
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_PosY;
			}
		    set {m_PosY = value;}
		}
	
		private float m_PosZ;
		public float PosZ
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_PosZ;
			}
		    set {m_PosZ = value;}
		}
	
		private float m_RotX;
		public float RotX
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_RotX;
			}
		    set {m_RotX = value;}
		}
	
		private float m_RotY;
		public float RotY
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_RotY;
			}
		    set {m_RotY = value;}
		}
	
		private float m_RotZ;
		public float RotZ
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_RotZ;
			}
		    set {m_RotZ = value;}
		}
	
		private float m_Distance;
		public float Distance
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_Distance;
			}
		    set {m_Distance = value;}
		}
	
		private float m_FOV;
		public float FOV
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_FOV;
			}
		    set {m_FOV = value;}
		}
    
        /// <summary>
        /// 备份原始数据
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False while dataRow holds unparsed columns; every getter except Id checks it.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                // Saves the row and parses only the id, which needs a tab after it: "3\t101\t..."
                // gives 3. With no tab, IndexOf returns -1 and Substring throws.
                this.dataRow = dataRow;
                //仅加载ID
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
             // Reads columns 0 through 10, so a row needs at least eleven columns; fewer throw
             // IndexOutOfRangeException.
             string[] datas = dataRow.Split('\t');
			m_Id = int.Parse(datas[0]);
			m_AnimationID = int.Parse(datas[1]);
			// This column goes through int.Parse, so a value such as "1.5" here throws
			// FormatException.
			m_Time = int.Parse(datas[2]);
			// InvariantCulture keeps '.' as the decimal separator whatever the locale.
			m_PosX = float.Parse(datas[3], CultureInfo.InvariantCulture);
			m_PosY = float.Parse(datas[4], CultureInfo.InvariantCulture);
			m_PosZ = float.Parse(datas[5], CultureInfo.InvariantCulture);
			m_RotX = float.Parse(datas[6], CultureInfo.InvariantCulture);
			m_RotY = float.Parse(datas[7], CultureInfo.InvariantCulture);
			m_RotZ = float.Parse(datas[8], CultureInfo.InvariantCulture);
			m_Distance = float.Parse(datas[9], CultureInfo.InvariantCulture);
			m_FOV = float.Parse(datas[10], CultureInfo.InvariantCulture);
			mIsInit = true;
        }

    
        //按需加载字段
        #region DelayLoad
        private void Init()
        {
            // Skips column 0, because Load already stored the id.
            string[] datas = dataRow.Split('\t');
			m_AnimationID = int.Parse(datas[1]);
			m_Time = int.Parse(datas[2]);
			m_PosX = float.Parse(datas[3], CultureInfo.InvariantCulture);
			m_PosY = float.Parse(datas[4], CultureInfo.InvariantCulture);
			m_PosZ = float.Parse(datas[5], CultureInfo.InvariantCulture);
			m_RotX = float.Parse(datas[6], CultureInfo.InvariantCulture);
			m_RotY = float.Parse(datas[7], CultureInfo.InvariantCulture);
			m_RotZ = float.Parse(datas[8], CultureInfo.InvariantCulture);
			m_Distance = float.Parse(datas[9], CultureInfo.InvariantCulture);
			m_FOV = float.Parse(datas[10], CultureInfo.InvariantCulture);
			mIsInit = true;
            // Frees the saved row; the flag set just above keeps the getters from parsing it
            // again.
            dataRow = string.Empty;
        }
        #endregion

		public int GetId()
        {
		  return Id;
        }

	}
    public class Tab_CloseUpShotProvider:DataInstance<Tab_CloseUpShot>
	{
	}
	 
}
