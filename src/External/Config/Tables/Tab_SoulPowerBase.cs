/*
 * Parses a four-column tab-separated row into a Tab_SoulPowerBase record: an id, a name text and
 * two integers. With DataProvider.IsDelayLoad set, Load parses only the id, and the first read of
 * another property runs Init for the rest.
 */
using System;
// 游戏元素表
namespace Shark
{
    public class Tab_SoulPowerBase : IDataUnit
    {
		private int m_Id;
		public int Id
		{
			get { return m_Id; }
            set { m_Id = value; }
		}

		private string m_Name;
		public string Name
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_Name; 
			}
            set { m_Name = value; }
		}

		private int m_UnlockItemId;
		public int UnlockItemId
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_UnlockItemId; 
			}
            set { m_UnlockItemId = value; }
		}

		private int m_UnlockParam;
		public int UnlockParam
		{
			get
			{ 
                if (!mIsInit)
                    Init();
                return m_UnlockParam; 
			}
            set { m_UnlockParam = value; }
		}


        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The text before the first tab becomes the id. Int32.Parse throws if it is empty
                // or not numeric.
                m_Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] item = dataRow.Split('\t');
                m_Id = Int32.Parse(item[0]);
                m_Name = item[1];
                m_UnlockItemId = Int32.Parse(item[2]);
                m_UnlockParam = Int32.Parse(item[3]);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return Id;
        }
        /// <summary>
        /// Parses columns 1 to 3, then sets mIsInit and empties dataRow so later getters skip this
        /// step.
        /// </summary>
        private void Init()
        {
            string[] item = dataRow.Split('\t');
            m_Name = item[1];
            m_UnlockItemId = Int32.Parse(item[2]);
            m_UnlockParam = Int32.Parse(item[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

	public class Tab_SoulPowerBaseProvider : DataInstance<Tab_SoulPowerBase>
    {
    }
}
