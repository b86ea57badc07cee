/*
 * Parses one tab-separated row holding an int and an icon string for men and the same pair for
 * women, keyed by the id in column 0. DataProvider.IsDelayLoad decides whether Load parses them at
 * once or leaves them for Init to parse on the first read.
 */
using System;

namespace Shark
{
    /// <summary>
    /// 作用于通物属性性别的地方
    /// </summary>
    public class Tab_CommonItemDataAboutSex:IDataUnit
    {
		private int m_Id;
		public int Id
		{
			get { return m_Id; }
		    set {m_Id = value;}
		}
	
		private int m_MenAtlasName;
		public int MenAtlasName
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_MenAtlasName;
			}
		    set {m_MenAtlasName = value;}
		}
	
		private string m_MenIcon;
		public string MenIcon
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_MenIcon;
			}
		    set {m_MenIcon = value;}
		}
	
		private int m_WomenAtlasName;
		public int WomenAtlasName
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_WomenAtlasName;
			}
		    set {m_WomenAtlasName = value;}
		}
	
		private string m_WomenIcon;
		public string WomenIcon
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_WomenIcon;
			}
		    set {m_WomenIcon = value;}
		}
    
        /// <summary>
        /// 备份原始数据
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                // Saves the row and parses only the id; a row with no tab makes IndexOf return -1
                // and Substring throw.
                this.dataRow = dataRow;
                //仅加载ID
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
             // Needs at least five columns; MenAtlasName and WomenAtlasName go through int.Parse,
             // so a non-numeric cell there throws FormatException.
             string[] datas = dataRow.Split('\t');
			m_Id = int.Parse(datas[0]);
			m_MenAtlasName = int.Parse(datas[1]);
			m_MenIcon = datas[2];
			m_WomenAtlasName = int.Parse(datas[3]);
			m_WomenIcon = datas[4];
			mIsInit = true;
        }

    
        //按需加载字段
        #region DelayLoad
        private void Init()
        {
            // Splits the saved row again and skips column 0, already parsed by Load.
            string[] datas = dataRow.Split('\t');
			m_MenAtlasName = int.Parse(datas[1]);
			m_MenIcon = datas[2];
			m_WomenAtlasName = int.Parse(datas[3]);
			m_WomenIcon = datas[4];
			mIsInit = true;
            // Releases the saved row after the flag above marks the fields as parsed.
            dataRow = string.Empty;
        }
        #endregion

		public int GetId()
        {
		  return Id;
        }

	}
    public class Tab_CommonItemDataAboutSexProvider:DataInstance<Tab_CommonItemDataAboutSex>
	{
	}
	 
}
