/*
 * Holds one row of a tab-separated table with four integer columns: Id, AttrId, AttrPercentId and
 * TransformationAttrId. Load parses all four at once unless DataProvider.IsDelayLoad is set. In
 * that case it keeps the raw row and parses only the Id, and the first read of any other property
 * calls Init. For example, the row 3, 10, 11, 20 gives AttrId 10, AttrPercentId 11 and
 * TransformationAttrId 20.
 */
namespace Shark
{
    public class Tab_JiLingTransformationAttr : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public int AttrId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrId;
            }
            set { m_AttrId = value; }
        }

        public int AttrPercentId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_AttrPercentId;
            }
            set { m_AttrPercentId = value; }
        }

        public int TransformationAttrId
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_TransformationAttrId;
            }
            set { m_TransformationAttrId = value; }
        }

        private int m_Id;
        private int m_AttrId;
        private int m_AttrPercentId;
        private int m_TransformationAttrId;


        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // With no tab in the row, IndexOf returns -1 and Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                var strs = dataRow.Split('\t');
                m_Id = int.Parse(strs[0]);
                m_AttrId = int.Parse(strs[1]);
                m_AttrPercentId = int.Parse(strs[2]);
                m_TransformationAttrId = int.Parse(strs[3]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 3 from the kept row, then sets mIsInit and clears the text so later
        /// reads use the stored fields.
        /// </summary>
        private void Init()
        {
            var strs = dataRow.Split('\t');
            m_AttrId = int.Parse(strs[1]);
            m_AttrPercentId = int.Parse(strs[2]);
            m_TransformationAttrId = int.Parse(strs[3]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
