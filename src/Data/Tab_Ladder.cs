/*
 * Converts a 28-column tab-separated row into a record keyed by column 0. It holds a name, scores,
 * a level, two groups of cost data and two image names. The D fields occupy columns 6 to 15 and
 * the S fields columns 16 to 25. Each group is an id, a show id, two amounts, three item ids and
 * then their three counts. Load parses eagerly or, under DataProvider.IsDelayLoad, keeps the row
 * for Init, which the first read of any non-key property triggers; dataRow and mIsInit carry that
 * state.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Shark;

namespace Shark
{
    public class Tab_Ladder : IDataUnit
    {
        #region properties
        private int m_ID;
        /// <summary>
        /// Never calls Init, so GetId can be used on a delay-loaded row without parsing the rest.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }   //==>坐标

        private string m_Name;
        public string Name
        {
            get 
            { 
                // Once Init has run, mIsInit stays true and later reads return stored fields. A
                // setter used before the first read is overwritten by the parsed column.
                if(!mIsInit)
                    Init();
                return m_Name; 
            }
            set { m_Name = value; }
        }   //==>坐标名称

        private int m_JiFen;
        public int JiFen
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_JiFen; 
            }
            set { m_JiFen = value; }
        }   //==>进入该坐标所需的天梯积分

        private int m_JiFenReward;
        public int JiFenReward
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_JiFenReward; 
            }
            set { m_JiFenReward = value; }
        }   //==>每周末奖励等于当前坐标的积分

        private int m_ShenQiLevel;
        public int ShenQiLevel
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_ShenQiLevel; 
            }
            set { m_ShenQiLevel = value; }
        }   //==>阶位等级

        private int m_DescStrId;
        public int DescStrId
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_DescStrId; 
            }
            set { m_DescStrId = value; }
        }   //==>阶位等级仙灵界描述

        private int m_DIdShenQi;
        public int DIdShenQi
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_DIdShenQi; 
            }
            set { m_DIdShenQi = value; }
        }   //==>点亮积分商店对应的神器ID

        private int m_DidShenQiShowId;
        public int DidShenQiShowId
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_DidShenQiShowId; 
            }
            set { m_DidShenQiShowId = value; }
        }   //==>点亮积分商店对应的神器让模型显示ID

        private int m_DBangYuan;
        public int DBangYuan
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_DBangYuan; 
            }
            set { m_DBangYuan = value; }
        }   //==>该阶位突破扣除银两

        private int m_DBangYin;
        public int DBangYin
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_DBangYin; 
            }
            set { m_DBangYin = value; }
        }   //==>该阶位突破扣除绑银

        /// <summary>
        /// Paired by index with DIdItemCountList. Item i comes from column 10 + i and its count
        /// from column 13 + i, so the third item is column 12 with its count in column 15. Each
        /// list holds three entries.
        /// </summary>
        private List<int> m_DIdItemList=new List<int>();
        public List<int> DIdItemList
        {
            get 
            { 
                // Returns the list itself; changes made by a caller stay in the record.
                if(!mIsInit)
                    Init();
                return m_DIdItemList; 
            }
            set { m_DIdItemList = value; }
        }
      	//==>该阶位突破扣除物品

        private List<int> m_DIdItemCountList=new List<int>();
        public List<int> DIdItemCountList
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_DIdItemCountList; 
            }
            set { m_DIdItemCountList = value; }
        }
      	//==>该阶位突破扣除物品数量

        private int m_SIdShenQi;
        public int SIdShenQi
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_SIdShenQi; 
            }
            set { m_SIdShenQi = value; }
        }   //==>彩色模型对应的神器ID

        private int m_SIdShenQiShowId;
        public int SIdShenQiShowId
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_SIdShenQiShowId; 
            }
            set { m_SIdShenQiShowId = value; }
        }   //==>彩色模型对应的objid

        private int m_SBangYuan;
        public int SBangYuan
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_SBangYuan; 
            }
            set { m_SBangYuan = value; }
        }   //==>该阶位进阶扣除银两

        private int m_SBangYin;
        public int SBangYin
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_SBangYin; 
            }
            set { m_SBangYin = value; }
        }   //==>该阶位进阶扣除绑银

        /// <summary>
        /// Same pairing as the D group, shifted by ten columns: item i comes from column 20 + i and
        /// its count from column 23 + i.
        /// </summary>
        private List<int> m_SIdItemList=new List<int>();
        public List<int> SIdItemList
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_SIdItemList; 
            }
            set { m_SIdItemList = value; }
        }
      	//==>该阶位进阶扣除物品

        private List<int> m_SIdItemCountList=new List<int>();
        public List<int> SIdItemCountList
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_SIdItemCountList; 
            }
            set { m_SIdItemCountList = value; }
        }
      	//==>该阶位进阶扣除物品数量

        private string m_RankBg;
        public string RankBg
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_RankBg; 
            }
            set { m_RankBg = value; }
        }   //==>rank界面背景图

        private string m_RankIcon;
        public string RankIcon
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_RankIcon; 
            }
            set { m_RankIcon = value; }
        }   //==>rank界面排名Icon

        #endregion

        /// <summary>
        /// The row must have at least 28 columns; column 27 is the last one read.
        /// </summary>
        public void Load(string dataRow)
        {

            // Delayed branch: the key is the text before the first tab, and a row without a tab
            // throws from Substring.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                m_ID = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                // Eager branch. All six item and count slots must parse as integers even when
                // unused. A second Load on the same instance appends three more entries to each
                // list.
                string[] values = dataRow.Split('\t');

                m_ID = int.Parse(values[0]);
                m_Name = values[1];
                m_JiFen = int.Parse(values[2]);
                m_JiFenReward = int.Parse(values[3]);
                m_ShenQiLevel = int.Parse(values[4]);
                m_DescStrId = int.Parse(values[5]);
                m_DIdShenQi = int.Parse(values[6]);
                m_DidShenQiShowId = int.Parse(values[7]);
                m_DBangYuan = int.Parse(values[8]);
                m_DBangYin = int.Parse(values[9]);
                m_DIdItemList.Add(int.Parse(values[10]));
                m_DIdItemList.Add(int.Parse(values[11]));
                m_DIdItemList.Add(int.Parse(values[12]));
                m_DIdItemCountList.Add(int.Parse(values[13]));
                m_DIdItemCountList.Add(int.Parse(values[14]));
                m_DIdItemCountList.Add(int.Parse(values[15]));
                m_SIdShenQi = int.Parse(values[16]);
                m_SIdShenQiShowId = int.Parse(values[17]);
                m_SBangYuan = int.Parse(values[18]);
                m_SBangYin = int.Parse(values[19]);
                m_SIdItemList.Add(int.Parse(values[20]));
                m_SIdItemList.Add(int.Parse(values[21]));
                m_SIdItemList.Add(int.Parse(values[22]));
                m_SIdItemCountList.Add(int.Parse(values[23]));
                m_SIdItemCountList.Add(int.Parse(values[24]));
                m_SIdItemCountList.Add(int.Parse(values[25]));
                m_RankBg = values[26];
                m_RankIcon = values[27];
                mIsInit = true;
            }
        }
    public int GetId()
    {
        return ID;
    }

    	/// <summary>
    	/// Fills columns 1 to 27 from the stored row. If a parse throws, mIsInit stays false and
    	/// any list entries already appended remain.
    	/// </summary>
    	private void Init()
	{
		string[] values = dataRow.Split('\t');

		  m_Name = values[1];
		  m_JiFen = int.Parse(values[2]);
		  m_JiFenReward = int.Parse(values[3]);
		  m_ShenQiLevel = int.Parse(values[4]);
		  m_DescStrId = int.Parse(values[5]);
		  m_DIdShenQi = int.Parse(values[6]);
		  m_DidShenQiShowId = int.Parse(values[7]);
		  m_DBangYuan = int.Parse(values[8]);
		  m_DBangYin = int.Parse(values[9]);
		  m_DIdItemList.Add(int.Parse(values[10]));
		  m_DIdItemList.Add(int.Parse(values[11]));
		  m_DIdItemList.Add(int.Parse(values[12]));
		  m_DIdItemCountList.Add(int.Parse(values[13]));
		  m_DIdItemCountList.Add(int.Parse(values[14]));
		  m_DIdItemCountList.Add(int.Parse(values[15]));
		  m_SIdShenQi = int.Parse(values[16]);
		  m_SIdShenQiShowId = int.Parse(values[17]);
		  m_SBangYuan = int.Parse(values[18]);
		  m_SBangYin = int.Parse(values[19]);
		  m_SIdItemList.Add(int.Parse(values[20]));
		  m_SIdItemList.Add(int.Parse(values[21]));
		  m_SIdItemList.Add(int.Parse(values[22]));
		  m_SIdItemCountList.Add(int.Parse(values[23]));
		  m_SIdItemCountList.Add(int.Parse(values[24]));
		  m_SIdItemCountList.Add(int.Parse(values[25]));
		  m_RankBg = values[26];
		  m_RankIcon = values[27];
		  mIsInit = true;
		  // Runs after mIsInit is set, so Init never splits the emptied row.
		  dataRow = string.Empty;
	}

	/// <summary>
	/// Non-empty only between a delayed Load and the first non-key read.
	/// </summary>
	private string dataRow = string.Empty;
	private bool mIsInit = false;
    }
}
