/*
 * Parses one tab-separated row into a skill description: a name, an icon, a maximum level, a
 * string-dictionary id and two lists of four floats each. Columns 5 to 12 alternate between the
 * two lists, so each basic value sits at the same index as its description parameter. Load parses
 * at once or, with DataProvider.IsDelayLoad true, saves the row for Init to parse on the first
 * read. No provider class is declared here.
 */
using System;
using System.Globalization;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 作用于天命血脉描述界面的填表
    /// </summary>
    public class Tab_DestinyBloodSkillDes:IDataUnit
    {
		private int m_Id;
		public int Id
		{
			get { return m_Id; }
		    set {m_Id = value;}
		}
	
		private string m_Name;
		public string Name
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_Name;
			}
		    set {m_Name = value;}
		}
	
		private string m_Icon;
		public string Icon
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_Icon;
			}
		    set {m_Icon = value;}
		}
	
		private int m_MaxLevel;
		public int MaxLevel
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_MaxLevel;
			}
		    set {m_MaxLevel = value;}
		}
	
		private int m_StrDicID;
		public int StrDicID
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_StrDicID;
			}
		    set {m_StrDicID = value;}
		}
	
		/// <summary>
		/// Filled from columns 5, 7, 9 and 11; if columns 5–12 hold "1\t10\t2\t20\t3\t30\t4\t40",
		/// this list becomes [1, 2, 3, 4] and DescParamList becomes [10, 20, 30, 40].
		/// </summary>
		private List<float> m_BasicValueList = new List<float>();
		public List<float> BasicValueList
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_BasicValueList;
			}
		    set {m_BasicValueList = value;}
		}
	
		/// <summary>
		/// Filled from columns 6, 8, 10 and 12, one entry for each BasicValueList entry.
		/// </summary>
		private List<float> m_DescParamList = new List<float>();
		public List<float> DescParamList
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_DescParamList;
			}
		    set {m_DescParamList = value;}
		}
    
        /// <summary>
        /// 备份原始数据
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until each list holds its four entries.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                // Saves the row and parses only the id, which needs a tab after it; a row without
                // one makes Substring throw.
                this.dataRow = dataRow;
                //仅加载ID
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
             // Needs at least thirteen columns, and all eight list cells must be floats in
             // invariant format, such as "0.25".
             string[] datas = dataRow.Split('\t');
			m_Id = int.Parse(datas[0]);
			m_Name = datas[1];
			m_Icon = datas[2];
			m_MaxLevel = int.Parse(datas[3]);
			m_StrDicID = int.Parse(datas[4]);
			m_BasicValueList.Add(float.Parse(datas[5], CultureInfo.InvariantCulture));
			m_DescParamList.Add(float.Parse(datas[6], CultureInfo.InvariantCulture));
			m_BasicValueList.Add(float.Parse(datas[7], CultureInfo.InvariantCulture));
			m_DescParamList.Add(float.Parse(datas[8], CultureInfo.InvariantCulture));
			m_BasicValueList.Add(float.Parse(datas[9], CultureInfo.InvariantCulture));
			m_DescParamList.Add(float.Parse(datas[10], CultureInfo.InvariantCulture));
			m_BasicValueList.Add(float.Parse(datas[11], CultureInfo.InvariantCulture));
			m_DescParamList.Add(float.Parse(datas[12], CultureInfo.InvariantCulture));
			mIsInit = true;
        }

    
        //按需加载字段
        #region DelayLoad
        private void Init()
        {
            // Skips column 0, which Load already parsed.
            string[] datas = dataRow.Split('\t');
			m_Name = datas[1];
			m_Icon = datas[2];
			m_MaxLevel = int.Parse(datas[3]);
			m_StrDicID = int.Parse(datas[4]);
			m_BasicValueList.Add(float.Parse(datas[5], CultureInfo.InvariantCulture));
			m_DescParamList.Add(float.Parse(datas[6], CultureInfo.InvariantCulture));
			m_BasicValueList.Add(float.Parse(datas[7], CultureInfo.InvariantCulture));
			m_DescParamList.Add(float.Parse(datas[8], CultureInfo.InvariantCulture));
			m_BasicValueList.Add(float.Parse(datas[9], CultureInfo.InvariantCulture));
			m_DescParamList.Add(float.Parse(datas[10], CultureInfo.InvariantCulture));
			m_BasicValueList.Add(float.Parse(datas[11], CultureInfo.InvariantCulture));
			m_DescParamList.Add(float.Parse(datas[12], CultureInfo.InvariantCulture));
			mIsInit = true;
            // Clears the stored row once it is parsed; mIsInit keeps the lists from being appended
            // to again.
            dataRow = string.Empty;
        }
        #endregion

		public int GetId()
        {
		  return Id;
        }

	}
}
