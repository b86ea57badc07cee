/*
 * Loads tab-separated data tables into dictionaries keyed by integer id. DataInstance<T> splits
 * the table text into lines, has a new T parse each line through Load, and files it under the
 * value from GetId, then copies the values into ListData. Tab_AchievementJump is one row type,
 * with an id column and one int column.
 */
namespace Shark
{
	public class Tab_AchievementJump:IDataUnit
	{
		 #region var

		 private int m_ID;
		 private int m_GetPathBaseId;
		 #endregion

		 #region get&set

		 public int ID
		 {
			 get{ return m_ID;}
			 set{m_ID = value;}
		 }
		 /// <summary>
		 /// 获取路径(type_pathID)
		 /// </summary>
		 public int GetPathBaseId
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_GetPathBaseId;
			 }
			 set{m_GetPathBaseId = value;}
		 }
		 #endregion


		 #region loadMethod
	     /// <summary>
	     /// In delay mode only the text before the first tab is parsed; a line with no tab makes
	     /// IndexOf return -1 and Substring throw.
	     /// </summary>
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
				 m_GetPathBaseId = int.Parse(str[1]);
				 mIsInit = true;
			 }
		 }
		 
		 		 public int GetId()
		 {
		 	return ID;
		 }
		 
		 private void Init()
		 {
			 string[] str = dataRow.Split('\t');
			   
			 m_GetPathBaseId = int.Parse(str[1]);
			 mIsInit = true;
			 dataRow = string.Empty;
		 }
		 private string dataRow = string.Empty;
	     private bool mIsInit = false;

		 #endregion
	}
	
	public class DataInstance<T> where T : IDataUnit, new()
	{
		private System.Collections.Generic.Dictionary<int, T> mData = new System.Collections.Generic.Dictionary<int, T>();
		
		public void Load(string dataTable)
		{
			// Online mode fills a fresh dictionary and swaps it in only after every line has
			// parsed, so a failed reload leaves the old data and ListData in place. Otherwise the
			// live dictionary is cleared and refilled.
			if (DataProvider.Instance.IsOnlineLoad)
			{
				System.Collections.Generic.Dictionary<int, T> dicData = new System.Collections.Generic.Dictionary<int, T>();
				Load(dataTable, dicData);
				mData = dicData;
			}
			else
			{
				mData.Clear();
				Load(dataTable, mData);
			}
			ListData.Clear();
			foreach (var it in mData)
			{
				ListData.Add(it.Value);
			}
		}

		public void Load(string dataTable, System.Collections.Generic.Dictionary<int, T> dicContainer)
		{
			string[] rows = dataTable.Split('\n');
			int rowsLen = rows.Length;

			int id = -1;
			for (var index = 0; index < rowsLen; index++)
			{
				// Lines starting with # and empty lines are skipped, and so is a row whose id is
				// -1; a repeated id makes Add throw.
				if (rows[index].StartsWith("#") || rows[index].Equals("")) continue; 
				T param = new T();
				param.Load(rows[index]);
				id = param.GetId();
				if (id == -1)
				{
					continue;
				}
				dicContainer.Add(id, param);
			}

		}
		
		public T GetDataById(int id)
		{
			if (mData.ContainsKey(id))
				return mData[id];

			// A missing id is reported with the row type, the id and the entry count, then
			// default(T) is returned, which is null for class row types.
			if (null != DataProvider.OnInvaildDataEvent)
			{
				DataProvider.OnInvaildDataEvent(this.GetType(), id, mData.Count);
			}

			return default(T);
		}

		public System.Collections.Generic.Dictionary<int, T> GetData()
		{
			return mData;
		}
		
		public System.Collections.Generic.List<T> ListData = new System.Collections.Generic.List<T>();
		/// <summary>
		/// There is one static instance per row type, and the empty provider subclasses reach it
		/// through inheritance.
		/// </summary>
		public static DataInstance<T> Instance = new DataInstance<T>(); 
	}
	
	public class Tab_AchievementJumpProvider : DataInstance<Tab_AchievementJump>
	{
	}
}
