/*
 * Parses one tab-separated row for a combat pet stage: a name, a stage type, a pet base id and
 * three lists of three entries each. Columns 4–6 become reward item ids, columns 7–9 scene
 * descriptions and columns 10–12 opening lines kept as raw strings. Parsing happens at once in
 * Load or, when DataProvider.IsDelayLoad is true, waits until a getter calls Init.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 作用于战斗宠物特殊场景的填表
    /// </summary>
    public class Tab_CombatPetScene:IDataUnit
    {
		private int m_Id;
		public int Id
		{
			get { return m_Id; }
		    set {m_Id = value;}
		}
	
		/// <summary>
		/// 关卡名称
		/// </summary>
		private string m_StageName;
		public string StageName
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_StageName;
			}
		    set {m_StageName = value;}
		}
	
		/// <summary>
		/// 游戏类型 1=躲蜡烛，2=记忆类，3=反应类
		/// </summary>
		private int m_StageType;
		public int StageType
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_StageType;
			}
		    set {m_StageType = value;}
		}
	
		/// <summary>
		/// 宠物Id
		/// </summary>
		private int m_CombatPetBaseId;
		public int CombatPetBaseId
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_CombatPetBaseId;
			}
		    set {m_CombatPetBaseId = value;}
		}
	
		/// <summary>
		/// 奖励道具列表
		/// </summary>
		private List<int> m_ItemListList = new List<int>();
		/// <summary>
		/// Starts empty and is only ever appended to by Load or Init; for columns 4–6 holding
		/// "501\t502\t503" it becomes [501, 502, 503].
		/// </summary>
		public List<int> ItemListList
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_ItemListList;
			}
		    set {m_ItemListList = value;}
		}
	
		/// <summary>
		/// 场景描述
		/// </summary>
		private List<string> m_SceneDescList = new List<string>();
		public List<string> SceneDescList
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_SceneDescList;
			}
		    set {m_SceneDescList = value;}
		}
	
		/// <summary>
		/// 开场搞笑台词(宠物语录表ID|描述内容|方向)
		/// </summary>
		private List<string> m_SceneInfoList = new List<string>();
		/// <summary>
		/// Each entry is the whole cell; the '|'-separated parts named above are not split here.
		/// </summary>
		public List<string> SceneInfoList
		{
			get {
			    if(!mIsInit)
                 Init();
    			return m_SceneInfoList;
			}
		    set {m_SceneInfoList = value;}
		}
    
        /// <summary>
        /// 备份原始数据
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False while dataRow holds unparsed columns; the three lists stay empty until it becomes
        /// true.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                // Keeps the row for Init and parses only the id, so the row needs a tab after the
                // id; without one Substring throws.
                this.dataRow = dataRow;
                //仅加载ID
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
             // Needs at least thirteen columns; a missing one throws IndexOutOfRangeException.
             string[] datas = dataRow.Split('\t');
			m_Id = int.Parse(datas[0]);
			m_StageName = datas[1];
			m_StageType = int.Parse(datas[2]);
			m_CombatPetBaseId = int.Parse(datas[3]);
			// Values are appended in column order, so index 0 of each list comes from that list's
			// lowest column.
			m_ItemListList.Add(int.Parse(datas[4]));
			m_ItemListList.Add(int.Parse(datas[5]));
			m_ItemListList.Add(int.Parse(datas[6]));
			m_SceneDescList.Add(datas[7]);
			m_SceneDescList.Add(datas[8]);
			m_SceneDescList.Add(datas[9]);
			m_SceneInfoList.Add(datas[10]);
			m_SceneInfoList.Add(datas[11]);
			m_SceneInfoList.Add(datas[12]);
			mIsInit = true;
        }

    
        //按需加载字段
        #region DelayLoad
        private void Init()
        {
            // Skips column 0, which Load already parsed.
            string[] datas = dataRow.Split('\t');
			m_StageName = datas[1];
			m_StageType = int.Parse(datas[2]);
			m_CombatPetBaseId = int.Parse(datas[3]);
			m_ItemListList.Add(int.Parse(datas[4]));
			m_ItemListList.Add(int.Parse(datas[5]));
			m_ItemListList.Add(int.Parse(datas[6]));
			m_SceneDescList.Add(datas[7]);
			m_SceneDescList.Add(datas[8]);
			m_SceneDescList.Add(datas[9]);
			m_SceneInfoList.Add(datas[10]);
			m_SceneInfoList.Add(datas[11]);
			m_SceneInfoList.Add(datas[12]);
			mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion

		public int GetId()
        {
		  return Id;
        }

	}
    public class Tab_CombatPetSceneProvider:DataInstance<Tab_CombatPetScene>
	{
	}
	 
}
