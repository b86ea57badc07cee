/*
 * Describes rows of 45 tab-separated columns: an int ID and six reward rows, each stored as an ID
 * list and a Num list. Row sizes grow as 2, 2, 3, 4, 5 and 6, so columns 1 to 44 fall into blocks
 * of 4, 4, 6, 8, 10 and 12 cells, with the ID cells first and the Num cells after them in each
 * block. DataInstance keys rows by ID. With DataProvider.IsDelayLoad set, Load keeps the line, and
 * the first read of any list fills all twelve lists at once through Init.
 */
namespace Shark
{
	public class Tab_ActivityPrayShow:IDataUnit
	{
		 #region var

		 private int m_ID;
		 /// <summary>
		 /// Each ID list has the same length as the Num list of the same row, and both are filled
		 /// in column order, so index i of one lines up with index i of the other.
		 /// </summary>
		 private System.Collections.Generic.List<int> m_FirstRowIDList = new System.Collections.Generic.List<int>();
		 /// <summary>
		 /// Columns 3 and 4 go here. For a line whose columns 1 to 4 read 101, 102, 5, 10,
		 /// FirstRowIDList is [101, 102] and FirstRowNumList is [5, 10].
		 /// </summary>
		 private System.Collections.Generic.List<int> m_FirstRowNumList = new System.Collections.Generic.List<int>();
		 private System.Collections.Generic.List<int> m_SecondRowIDList = new System.Collections.Generic.List<int>();
		 private System.Collections.Generic.List<int> m_SecondRowNumList = new System.Collections.Generic.List<int>();
		 /// <summary>
		 /// The third row widens to three entries: IDs from columns 9 to 11, nums from columns 12
		 /// to 14.
		 /// </summary>
		 private System.Collections.Generic.List<int> m_ThirdRowIDList = new System.Collections.Generic.List<int>();
		 private System.Collections.Generic.List<int> m_ThirdRowNumList = new System.Collections.Generic.List<int>();
		 /// <summary>
		 /// Four entries each: IDs from columns 15 to 18, nums from columns 19 to 22.
		 /// </summary>
		 private System.Collections.Generic.List<int> m_FourRowIDList = new System.Collections.Generic.List<int>();
		 private System.Collections.Generic.List<int> m_FourRowNumList = new System.Collections.Generic.List<int>();
		 /// <summary>
		 /// Five entries each: IDs from columns 23 to 27, nums from columns 28 to 32, so
		 /// FiveRowNumList[0] comes from column 28.
		 /// </summary>
		 private System.Collections.Generic.List<int> m_FiveRowIDList = new System.Collections.Generic.List<int>();
		 private System.Collections.Generic.List<int> m_FiveRowNumList = new System.Collections.Generic.List<int>();
		 /// <summary>
		 /// Six entries each: IDs from columns 33 to 38, nums from columns 39 to 44; column 44 is
		 /// the last one a line must have.
		 /// </summary>
		 private System.Collections.Generic.List<int> m_SixRowIDList = new System.Collections.Generic.List<int>();
		 private System.Collections.Generic.List<int> m_SixRowNumList = new System.Collections.Generic.List<int>();
		 #endregion

		 #region get&set

		 public int ID
		 {
			 get{ return m_ID;}
			 set{m_ID = value;}
		 }
		 /// <summary>
		 /// 第一行奖励
		 /// </summary>
		 public System.Collections.Generic.List<int> FirstRowIDList
		 {
			 get
			 {
			 	// Reading any one of the twelve lists parses all of them, since Init fills every
			 	// list in one pass.
			 	if(!mIsInit)
					Init();
			 	return m_FirstRowIDList;
			 }
			 set{m_FirstRowIDList = value;}
		 }
		 public System.Collections.Generic.List<int> FirstRowNumList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_FirstRowNumList;
			 }
			 set{m_FirstRowNumList = value;}
		 }
		 /// <summary>
		 /// 第二行奖励
		 /// </summary>
		 public System.Collections.Generic.List<int> SecondRowIDList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_SecondRowIDList;
			 }
			 set{m_SecondRowIDList = value;}
		 }
		 public System.Collections.Generic.List<int> SecondRowNumList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_SecondRowNumList;
			 }
			 set{m_SecondRowNumList = value;}
		 }
		 /// <summary>
		 /// 第三行奖励
		 /// </summary>
		 public System.Collections.Generic.List<int> ThirdRowIDList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_ThirdRowIDList;
			 }
			 set{m_ThirdRowIDList = value;}
		 }
		 public System.Collections.Generic.List<int> ThirdRowNumList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_ThirdRowNumList;
			 }
			 set{m_ThirdRowNumList = value;}
		 }
		 /// <summary>
		 /// 第四行奖励
		 /// </summary>
		 public System.Collections.Generic.List<int> FourRowIDList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_FourRowIDList;
			 }
			 set{m_FourRowIDList = value;}
		 }
		 public System.Collections.Generic.List<int> FourRowNumList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_FourRowNumList;
			 }
			 set{m_FourRowNumList = value;}
		 }
		 /// <summary>
		 /// 第五行奖励
		 /// </summary>
		 public System.Collections.Generic.List<int> FiveRowIDList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_FiveRowIDList;
			 }
			 set{m_FiveRowIDList = value;}
		 }
		 public System.Collections.Generic.List<int> FiveRowNumList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_FiveRowNumList;
			 }
			 set{m_FiveRowNumList = value;}
		 }
		 /// <summary>
		 /// 第六行奖励
		 /// </summary>
		 public System.Collections.Generic.List<int> SixRowIDList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_SixRowIDList;
			 }
			 set{m_SixRowIDList = value;}
		 }
		 public System.Collections.Generic.List<int> SixRowNumList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_SixRowNumList;
			 }
			 set{m_SixRowNumList = value;}
		 }
		 #endregion


		 #region loadMethod
	     public void Load(string dataRow)
		 {
			 if (DataProvider.IsDelayLoad)
			 {
				 this.dataRow = dataRow;
				 // Delay mode parses only the ID before the first tab; the other 44 columns stay
				 // unchecked until a list is read.
				 m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			 }
			 else
			 {
				 // Every column must be an integer, so an unused reward slot needs a number such
				 // as 0 in the table. An empty cell throws FormatException, and a line shorter
				 // than 45 columns throws IndexOutOfRangeException.
				 string[] str = dataRow.Split('\t');

				 m_ID = int.Parse(str[0]);
				 m_FirstRowIDList.Add(int.Parse(str[1]));
				 m_FirstRowIDList.Add(int.Parse(str[2]));
				 m_FirstRowNumList.Add(int.Parse(str[3]));
				 m_FirstRowNumList.Add(int.Parse(str[4]));
				 m_SecondRowIDList.Add(int.Parse(str[5]));
				 m_SecondRowIDList.Add(int.Parse(str[6]));
				 m_SecondRowNumList.Add(int.Parse(str[7]));
				 m_SecondRowNumList.Add(int.Parse(str[8]));
				 m_ThirdRowIDList.Add(int.Parse(str[9]));
				 m_ThirdRowIDList.Add(int.Parse(str[10]));
				 m_ThirdRowIDList.Add(int.Parse(str[11]));
				 m_ThirdRowNumList.Add(int.Parse(str[12]));
				 m_ThirdRowNumList.Add(int.Parse(str[13]));
				 m_ThirdRowNumList.Add(int.Parse(str[14]));
				 m_FourRowIDList.Add(int.Parse(str[15]));
				 m_FourRowIDList.Add(int.Parse(str[16]));
				 m_FourRowIDList.Add(int.Parse(str[17]));
				 m_FourRowIDList.Add(int.Parse(str[18]));
				 m_FourRowNumList.Add(int.Parse(str[19]));
				 m_FourRowNumList.Add(int.Parse(str[20]));
				 m_FourRowNumList.Add(int.Parse(str[21]));
				 m_FourRowNumList.Add(int.Parse(str[22]));
				 m_FiveRowIDList.Add(int.Parse(str[23]));
				 m_FiveRowIDList.Add(int.Parse(str[24]));
				 m_FiveRowIDList.Add(int.Parse(str[25]));
				 m_FiveRowIDList.Add(int.Parse(str[26]));
				 m_FiveRowIDList.Add(int.Parse(str[27]));
				 m_FiveRowNumList.Add(int.Parse(str[28]));
				 m_FiveRowNumList.Add(int.Parse(str[29]));
				 m_FiveRowNumList.Add(int.Parse(str[30]));
				 m_FiveRowNumList.Add(int.Parse(str[31]));
				 m_FiveRowNumList.Add(int.Parse(str[32]));
				 m_SixRowIDList.Add(int.Parse(str[33]));
				 m_SixRowIDList.Add(int.Parse(str[34]));
				 m_SixRowIDList.Add(int.Parse(str[35]));
				 m_SixRowIDList.Add(int.Parse(str[36]));
				 m_SixRowIDList.Add(int.Parse(str[37]));
				 m_SixRowIDList.Add(int.Parse(str[38]));
				 m_SixRowNumList.Add(int.Parse(str[39]));
				 m_SixRowNumList.Add(int.Parse(str[40]));
				 m_SixRowNumList.Add(int.Parse(str[41]));
				 m_SixRowNumList.Add(int.Parse(str[42]));
				 m_SixRowNumList.Add(int.Parse(str[43]));
				 m_SixRowNumList.Add(int.Parse(str[44]));
				 // Without this, the first property read would run Init against the empty dataRow
				 // and fail on the missing columns.
				 mIsInit = true;
			 }
		 }
		 
		 		 public int GetId()
		 {
		 	return ID;
		 }
		 
		 /// <summary>
		 /// Repeats the column mapping of the full branch of Load from column 1. A change to one
		 /// block offset must be made in both places, or delayed and full loading will disagree.
		 /// </summary>
		 private void Init()
		 {
			 string[] str = dataRow.Split('\t');
			   
			 m_FirstRowIDList.Add(int.Parse(str[1]));
			 m_FirstRowIDList.Add(int.Parse(str[2]));
			 m_FirstRowNumList.Add(int.Parse(str[3]));
			 m_FirstRowNumList.Add(int.Parse(str[4]));
			 m_SecondRowIDList.Add(int.Parse(str[5]));
			 m_SecondRowIDList.Add(int.Parse(str[6]));
			 m_SecondRowNumList.Add(int.Parse(str[7]));
			 m_SecondRowNumList.Add(int.Parse(str[8]));
			 m_ThirdRowIDList.Add(int.Parse(str[9]));
			 m_ThirdRowIDList.Add(int.Parse(str[10]));
			 m_ThirdRowIDList.Add(int.Parse(str[11]));
			 m_ThirdRowNumList.Add(int.Parse(str[12]));
			 m_ThirdRowNumList.Add(int.Parse(str[13]));
			 m_ThirdRowNumList.Add(int.Parse(str[14]));
			 m_FourRowIDList.Add(int.Parse(str[15]));
			 m_FourRowIDList.Add(int.Parse(str[16]));
			 m_FourRowIDList.Add(int.Parse(str[17]));
			 m_FourRowIDList.Add(int.Parse(str[18]));
			 m_FourRowNumList.Add(int.Parse(str[19]));
			 m_FourRowNumList.Add(int.Parse(str[20]));
			 m_FourRowNumList.Add(int.Parse(str[21]));
			 m_FourRowNumList.Add(int.Parse(str[22]));
			 m_FiveRowIDList.Add(int.Parse(str[23]));
			 m_FiveRowIDList.Add(int.Parse(str[24]));
			 m_FiveRowIDList.Add(int.Parse(str[25]));
			 m_FiveRowIDList.Add(int.Parse(str[26]));
			 m_FiveRowIDList.Add(int.Parse(str[27]));
			 m_FiveRowNumList.Add(int.Parse(str[28]));
			 m_FiveRowNumList.Add(int.Parse(str[29]));
			 m_FiveRowNumList.Add(int.Parse(str[30]));
			 m_FiveRowNumList.Add(int.Parse(str[31]));
			 m_FiveRowNumList.Add(int.Parse(str[32]));
			 m_SixRowIDList.Add(int.Parse(str[33]));
			 m_SixRowIDList.Add(int.Parse(str[34]));
			 m_SixRowIDList.Add(int.Parse(str[35]));
			 m_SixRowIDList.Add(int.Parse(str[36]));
			 m_SixRowIDList.Add(int.Parse(str[37]));
			 m_SixRowIDList.Add(int.Parse(str[38]));
			 m_SixRowNumList.Add(int.Parse(str[39]));
			 m_SixRowNumList.Add(int.Parse(str[40]));
			 m_SixRowNumList.Add(int.Parse(str[41]));
			 m_SixRowNumList.Add(int.Parse(str[42]));
			 m_SixRowNumList.Add(int.Parse(str[43]));
			 m_SixRowNumList.Add(int.Parse(str[44]));
			 mIsInit = true;
			 // After the line is dropped, the lists alone hold the row data.
			 dataRow = string.Empty;
		 }
		 private string dataRow = string.Empty;
	     private bool mIsInit = false;

		 #endregion
	}
	
	/// <summary>
	/// Empty subclass. DataInstance&lt;Tab_ActivityPrayShow&gt;.Instance holds the loaded rows, and
	/// GetDataById returns null for an unknown ID after raising the invalid-data event.
	/// </summary>
	public class Tab_ActivityPrayShowProvider : DataInstance<Tab_ActivityPrayShow>
	{
	}
}
