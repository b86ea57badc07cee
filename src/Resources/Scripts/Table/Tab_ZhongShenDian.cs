/*
 * Holds one row of a 7-column tab-separated table: two text columns, Icon and EffectName, then
 * ShenDianPoint, TitleId, RewardItemId and RewardItemCount as integers. Load parses the row at
 * once, or under DataProvider.IsDelayLoad keeps it and parses only the leading ID. In the delayed
 * case, Init parses the rest on the first read of any other property. Tab_ZhongShenDianProvider
 * only inherits from DataInstance.
 */
using System;
using UnityEngine;
using Shark;

namespace Shark
{
    public class Tab_ZhongShenDian : IDataUnit
    {
        private int m_ID;
        /// <summary>
        /// Icon and EffectName are stored as the raw column text from columns 1 and 2, without
        /// parsing or trimming.
        /// </summary>
        private string m_Icon;
        private string m_EffectName;
        private int m_ShenDianPoint;
        private int m_TitleId;
        private int m_RewardItemId;
        private int m_RewardItemCount;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }
        /// <summary>
        /// ////////////////////////////////////////////////////// Get.. //////////////////////////////////////////////////////
        /// </summary>
        public string Icon
        {
            // In delayed mode, a value set through a setter before this first read is replaced
            // when Init fills the fields from the stored row.
            get { if(!mIsInit) Init(); return m_Icon; }
            set { m_Icon = value; }
        }
        public string EffectName
        {
            get { if(!mIsInit) Init(); return m_EffectName; }
            set { m_EffectName = value; }
        }
        public int ShenDianPoint
        {
            get { if(!mIsInit) Init(); return m_ShenDianPoint; }
            set { m_ShenDianPoint = value; }
        }
        public int TitleId
        {
            get { if(!mIsInit) Init(); return m_TitleId; }
            set { m_TitleId = value; }
        }
        public int RewardItemId
        {
            get { if(!mIsInit) Init(); return m_RewardItemId; }
            set { m_RewardItemId = value; }
        }
        public int RewardItemCount
        {
            get { if(!mIsInit) Init(); return m_RewardItemCount; }
            set { m_RewardItemCount = value; }
        }

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] str = dataRow.Split('\t');
                m_ID = int.Parse(str[0]);
                m_Icon = str[1];
                m_EffectName = str[2];
                m_ShenDianPoint = int.Parse(str[3]);
                m_TitleId = int.Parse(str[4]);
                m_RewardItemId = int.Parse(str[5]);
                m_RewardItemCount = int.Parse(str[6]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Indexes up to str[6], so the stored row needs at least seven columns. A shorter row
            // throws on the first property access, not during Load.
            string[] str = dataRow.Split('\t');
            m_Icon = str[1];
            m_EffectName = str[2];
            m_ShenDianPoint = int.Parse(str[3]);
            m_TitleId = int.Parse(str[4]);
            m_RewardItemId = int.Parse(str[5]);
            m_RewardItemCount = int.Parse(str[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }

    }
    
	    
	public class Tab_ZhongShenDianProvider : DataInstance<Tab_ZhongShenDian>
	{
    }
}
