/*
 * Parses one tab-separated row into an id and a list of thirty ints taken from columns 1 through
 * 30 in order. Load either parses immediately or, with DataProvider.IsDelayLoad true, stores the
 * row and parses only the id. In that case the list stays empty until the first read of
 * ParamTypeList runs Init. The provider class adds nothing of its own to DataInstance.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 作用于物品属性列表ID的填表
    /// </summary>
    public class Tab_CommonItemParamTypeList:IDataUnit
    {
		private int m_Id;
		public int Id
		{
			get { return m_Id; }
		    set {m_Id = value;}
		}
	
		private List<int> m_ParamTypeList = new List<int>();
		/// <summary>
		/// Index i of the list holds column i + 1, so a row "9\t4\t0\t..." gives ParamTypeList[0] =
		/// 4 and ParamTypeList[1] = 0.
		/// </summary>
		public List<int> ParamTypeList
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_ParamTypeList;
			}
		    set {m_ParamTypeList = value;}
		}
    
        /// <summary>
        /// 备份原始数据
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Only ParamTypeList's getter reads this flag; it is true once all thirty columns are in
        /// the list.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                // Saves the row and parses only the id, which needs a tab after it; without one
                // IndexOf gives -1 and Substring throws.
                this.dataRow = dataRow;
                //仅加载ID
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
             // Needs at least 31 columns, and every cell from 1 to 30 must be an int; an empty
             // cell throws FormatException.
             string[] datas = dataRow.Split('\t');
			m_Id = int.Parse(datas[0]);
			m_ParamTypeList.Add(int.Parse(datas[1]));
			m_ParamTypeList.Add(int.Parse(datas[2]));
			m_ParamTypeList.Add(int.Parse(datas[3]));
			m_ParamTypeList.Add(int.Parse(datas[4]));
			m_ParamTypeList.Add(int.Parse(datas[5]));
			m_ParamTypeList.Add(int.Parse(datas[6]));
			m_ParamTypeList.Add(int.Parse(datas[7]));
			m_ParamTypeList.Add(int.Parse(datas[8]));
			m_ParamTypeList.Add(int.Parse(datas[9]));
			m_ParamTypeList.Add(int.Parse(datas[10]));
			m_ParamTypeList.Add(int.Parse(datas[11]));
			m_ParamTypeList.Add(int.Parse(datas[12]));
			m_ParamTypeList.Add(int.Parse(datas[13]));
			m_ParamTypeList.Add(int.Parse(datas[14]));
			m_ParamTypeList.Add(int.Parse(datas[15]));
			m_ParamTypeList.Add(int.Parse(datas[16]));
			m_ParamTypeList.Add(int.Parse(datas[17]));
			m_ParamTypeList.Add(int.Parse(datas[18]));
			m_ParamTypeList.Add(int.Parse(datas[19]));
			m_ParamTypeList.Add(int.Parse(datas[20]));
			m_ParamTypeList.Add(int.Parse(datas[21]));
			m_ParamTypeList.Add(int.Parse(datas[22]));
			m_ParamTypeList.Add(int.Parse(datas[23]));
			m_ParamTypeList.Add(int.Parse(datas[24]));
			m_ParamTypeList.Add(int.Parse(datas[25]));
			m_ParamTypeList.Add(int.Parse(datas[26]));
			m_ParamTypeList.Add(int.Parse(datas[27]));
			m_ParamTypeList.Add(int.Parse(datas[28]));
			m_ParamTypeList.Add(int.Parse(datas[29]));
			m_ParamTypeList.Add(int.Parse(datas[30]));
			mIsInit = true;
        }

    
        //按需加载字段
        #region DelayLoad
        private void Init()
        {
            // Makes the same thirty appends as Load, without the id in column 0.
            string[] datas = dataRow.Split('\t');
			m_ParamTypeList.Add(int.Parse(datas[1]));
			m_ParamTypeList.Add(int.Parse(datas[2]));
			m_ParamTypeList.Add(int.Parse(datas[3]));
			m_ParamTypeList.Add(int.Parse(datas[4]));
			m_ParamTypeList.Add(int.Parse(datas[5]));
			m_ParamTypeList.Add(int.Parse(datas[6]));
			m_ParamTypeList.Add(int.Parse(datas[7]));
			m_ParamTypeList.Add(int.Parse(datas[8]));
			m_ParamTypeList.Add(int.Parse(datas[9]));
			m_ParamTypeList.Add(int.Parse(datas[10]));
			m_ParamTypeList.Add(int.Parse(datas[11]));
			m_ParamTypeList.Add(int.Parse(datas[12]));
			m_ParamTypeList.Add(int.Parse(datas[13]));
			m_ParamTypeList.Add(int.Parse(datas[14]));
			m_ParamTypeList.Add(int.Parse(datas[15]));
			m_ParamTypeList.Add(int.Parse(datas[16]));
			m_ParamTypeList.Add(int.Parse(datas[17]));
			m_ParamTypeList.Add(int.Parse(datas[18]));
			m_ParamTypeList.Add(int.Parse(datas[19]));
			m_ParamTypeList.Add(int.Parse(datas[20]));
			m_ParamTypeList.Add(int.Parse(datas[21]));
			m_ParamTypeList.Add(int.Parse(datas[22]));
			m_ParamTypeList.Add(int.Parse(datas[23]));
			m_ParamTypeList.Add(int.Parse(datas[24]));
			m_ParamTypeList.Add(int.Parse(datas[25]));
			m_ParamTypeList.Add(int.Parse(datas[26]));
			m_ParamTypeList.Add(int.Parse(datas[27]));
			m_ParamTypeList.Add(int.Parse(datas[28]));
			m_ParamTypeList.Add(int.Parse(datas[29]));
			m_ParamTypeList.Add(int.Parse(datas[30]));
			mIsInit = true;
            // Clears the stored row; mIsInit prevents a second pass that would append thirty more
            // entries.
            dataRow = string.Empty;
        }
        #endregion

		public int GetId()
        {
		  return Id;
        }

	}
    public class Tab_CommonItemParamTypeListProvider:DataInstance<Tab_CommonItemParamTypeList>
	{
	}
	 
}
