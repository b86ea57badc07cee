/*
 * Describes rows of 15 tab-separated columns keyed by ID and stored by DataInstance. Each row
 * holds an int type, four text columns, a skill id, six ints gathered into FakeObjIDList and a
 * combat value. In delay mode only ID is parsed at Load, and the rest waits for the first property
 * read, which runs Init once.
 */
namespace Shark
{
	public class Tab_ActivityDaZhiGouShow:IDataUnit
	{
		 #region var

		 private int m_ID;
		 private int m_Type;
		 private string m_Texture;
		 private string m_DesSprite;
		 private string m_RewardBG;
		 private string m_CloseSpr;
		 private int m_SkillID;
		 /// <summary>
		 /// Six entries from columns 7 to 12 in order, so index 0 is column 7.
		 /// </summary>
		 private System.Collections.Generic.List<int> m_FakeObjIDList = new System.Collections.Generic.List<int>();
		 private int m_Combat;
		 private string m_TopDesSprite;
		 #endregion

		 #region get&set

		 public int ID
		 {
			 get{ return m_ID;}
			 set{m_ID = value;}
		 }
		 public int Type
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_Type;
			 }
			 set{m_Type = value;}
		 }
		 /// <summary>
		 /// String columns are stored as the split cell text with no trimming or empty check, so an
		 /// empty cell yields an empty string, not null.
		 /// </summary>
		 public string Texture
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_Texture;
			 }
			 set{m_Texture = value;}
		 }
		 public string DesSprite
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_DesSprite;
			 }
			 set{m_DesSprite = value;}
		 }
		 public string RewardBG
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_RewardBG;
			 }
			 set{m_RewardBG = value;}
		 }
		 public string CloseSpr
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_CloseSpr;
			 }
			 set{m_CloseSpr = value;}
		 }
		 public int SkillID
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_SkillID;
			 }
			 set{m_SkillID = value;}
		 }
		 /// <summary>
		 /// 可以显示的假的物体的ID列表
		 /// </summary>
		 public System.Collections.Generic.List<int> FakeObjIDList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_FakeObjIDList;
			 }
			 set{m_FakeObjIDList = value;}
		 }
		 public int Combat
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_Combat;
			 }
			 set{m_Combat = value;}
		 }
		 public string TopDesSprite
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_TopDesSprite;
			 }
			 set{m_TopDesSprite = value;}
		 }
		 #endregion


		 #region loadMethod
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
				 m_Type = int.Parse(str[1]);
				 m_Texture = str[2];
				 m_DesSprite = str[3];
				 m_RewardBG = str[4];
				 m_CloseSpr = str[5];
				 m_SkillID = int.Parse(str[6]);
				 m_FakeObjIDList.Add(int.Parse(str[7]));
				 m_FakeObjIDList.Add(int.Parse(str[8]));
				 m_FakeObjIDList.Add(int.Parse(str[9]));
				 m_FakeObjIDList.Add(int.Parse(str[10]));
				 m_FakeObjIDList.Add(int.Parse(str[11]));
				 m_FakeObjIDList.Add(int.Parse(str[12]));
				 m_Combat = int.Parse(str[13]);
				 // Column 14 is the last one, so any character left on the line after the final
				 // tab, including a carriage return, ends up in this string.
				 m_TopDesSprite = str[14];
				 mIsInit = true;
			 }
		 }
		 
		 		 public int GetId()
		 {
		 	return ID;
		 }
		 
		 /// <summary>
		 /// Parses the same columns as the full branch of Load except column 0, then sets mIsInit
		 /// so later reads return the stored fields.
		 /// </summary>
		 private void Init()
		 {
			 string[] str = dataRow.Split('\t');
			   
			 m_Type = int.Parse(str[1]);
			 m_Texture = str[2];
			 m_DesSprite = str[3];
			 m_RewardBG = str[4];
			 m_CloseSpr = str[5];
			 m_SkillID = int.Parse(str[6]);
			 m_FakeObjIDList.Add(int.Parse(str[7]));
			 m_FakeObjIDList.Add(int.Parse(str[8]));
			 m_FakeObjIDList.Add(int.Parse(str[9]));
			 m_FakeObjIDList.Add(int.Parse(str[10]));
			 m_FakeObjIDList.Add(int.Parse(str[11]));
			 m_FakeObjIDList.Add(int.Parse(str[12]));
			 m_Combat = int.Parse(str[13]);
			 m_TopDesSprite = str[14];
			 mIsInit = true;
			 dataRow = string.Empty;
		 }
		 private string dataRow = string.Empty;
	     private bool mIsInit = false;

		 #endregion
	}
	
	/// <summary>
	/// Empty subclass; lookups go through the inherited static Instance.
	/// </summary>
	public class Tab_ActivityDaZhiGouShowProvider : DataInstance<Tab_ActivityDaZhiGouShow>
	{
	}
}
