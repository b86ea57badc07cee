/*
 * Holds a three-column row of Id, name and background sprite name. Load parses it immediately or,
 * when DataProvider.IsDelayLoad is true, stores it so that Init parses it on the first read of
 * Name or BgSpriteName.
 */
using System;

namespace Shark
{
    public class Tab_LingBaoType : IDataUnit
    {
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set {m_Id = value;}
        }
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
        /// <summary>
        /// 名称
        /// </summary>
        private string m_Name;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { 
                if(!mIsInit) Init(); 
                return m_Name;
            }
			set {m_Name = value;}
        }

        /// <summary>
        /// 类型底框图片
        /// </summary>
        private string m_BgSpriteName;
        /// <summary>
        /// 类型底框图片
        /// </summary>
        public string BgSpriteName
        {
            get { 
                if(!mIsInit) Init(); 
                return m_BgSpriteName;
            }
			set {m_BgSpriteName = value;}
        }
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The Id is the text before the first tab; a row with no tab makes Substring
				// throw.
				m_Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				string[] fields = dataRow.Split('\t');
				m_Id = int.Parse(fields[0]);
				m_Name = fields[1];
				m_BgSpriteName = fields[2];
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			// Needs columns 1 and 2; the Id was already parsed by Load.
			string[] fields = dataRow.Split('\t');
			m_Name = fields[1];
			m_BgSpriteName = fields[2];
			mIsInit = true;
			dataRow = string.Empty;
		}
    }

    public class Tab_LingBaoTypeProvider : DataInstance<Tab_LingBaoType>
    {
    }
}
