/*
 * Represents an upgrade row: Id, a cost item id and count, then three attribute ID/value pairs
 * stored in two parallel lists. Load parses Id in both branches. When DataProvider.IsDelayLoad is
 * set, the other eight columns wait in dataRow until a getter calls Init; otherwise they are
 * parsed at once. Both paths add to the lists in the same order, which keeps the pairs aligned.
 */
namespace Shark
{
	using System;
	using System.Collections.Generic;
		
    public class Tab_GoldenBadgeLevelUp : IDataUnit
	{
		/// <summary>
		/// id
		/// </summary>
		private Int32 m_Id;
		public Int32 Id
		{
			get
			{
				return m_Id;
			}
            set
            {
             	m_Id = value;   
            }
		}
		/// <summary>
		/// 消耗材料id
		/// </summary>
		private Int32 m_CostItemId;
		public Int32 CostItemId
		{
			get{
                if (!mIsInit) Init();
				return m_CostItemId;
            }
            set	{
             	m_CostItemId = value;   
            }
		}
		/// <summary>
		/// 消耗材料数量
		/// </summary>
		private Int32 m_CostItemCount;
		public Int32 CostItemCount
		{
			get{
                if (!mIsInit) Init();
				return m_CostItemCount;
            }
            set	{
             	m_CostItemCount = value;   
            }
		}
		/// <summary>
		/// Entry i of m_AttrIdList and m_AttrValueList comes from columns 3+2i and 4+2i, so a full
		/// row yields three of each; for example, the second pair comes from columns 5 and 6.
		/// </summary>
		List<int> m_AttrIdList = new List<int>();
		List<int> m_AttrValueList = new List<int>();
		string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public List<int> AttrIdList
		{
			get
			{
                if (!mIsInit) Init();
				return m_AttrIdList;
			}
			set
			{
                m_AttrIdList = value;
			}
		}
		
		public List<int> AttrValueList
		{
			get
			{
                if (!mIsInit) Init();
				return m_AttrValueList;
			}
			set
			{
                m_AttrValueList = value;
			}
		}

		public void Load(string dataRow)
		{
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
    			string [] splitArray = dataRow.Split(new char[]{'\t'});
			    m_Id = Int32.Parse(splitArray[0]);
			    m_CostItemId = Int32.Parse(splitArray[1]);
			    m_CostItemCount = Int32.Parse(splitArray[2]);
			    // Because the lists are appended to rather than assigned, a second Load on the
			    // same instance leaves six entries in each list.
			    m_AttrIdList.Add(Int32.Parse(splitArray[3]));
			    m_AttrValueList.Add(Int32.Parse(splitArray[4]));
			    m_AttrIdList.Add(Int32.Parse(splitArray[5]));
			    m_AttrValueList.Add(Int32.Parse(splitArray[6]));
			    m_AttrIdList.Add(Int32.Parse(splitArray[7]));
			    m_AttrValueList.Add(Int32.Parse(splitArray[8]));
			
              mIsInit = true;
            }
		}

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Reads columns 1 to 8, so the stored row needs at least nine columns.
        /// </summary>
        void Init() 
        {
			string [] splitArray = dataRow.Split(new char[]{'\t'});
			m_CostItemId = Int32.Parse(splitArray[1]);
			m_CostItemCount = Int32.Parse(splitArray[2]);
			m_AttrIdList.Add(Int32.Parse(splitArray[3]));
			m_AttrValueList.Add(Int32.Parse(splitArray[4]));
			m_AttrIdList.Add(Int32.Parse(splitArray[5]));
			m_AttrValueList.Add(Int32.Parse(splitArray[6]));
			m_AttrIdList.Add(Int32.Parse(splitArray[7]));
			m_AttrValueList.Add(Int32.Parse(splitArray[8]));
			
            mIsInit = true;
            dataRow = string.Empty;
        }
	}
}
