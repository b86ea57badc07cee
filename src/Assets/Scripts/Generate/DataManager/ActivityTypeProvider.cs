/*
 * Describes rows with an int id, a name and 25 int columns collected into ActiveIDList, loaded
 * through DataInstance. When DataProvider.IsDelayLoad is set, Load keeps the raw line and reads
 * only the id. The first read of Name or ActiveIDList runs Init, which parses the rest and drops
 * the line, so format errors there surface at that read rather than at load time.
 */
namespace Shark
{
	public class Tab_ActivityType:IDataUnit
	{
		 #region var

		 private int m_Id;
		 private string m_Name;
		 /// <summary>
		 /// Filled in column order, so index 0 is column 2 and index 24 is column 26.
		 /// </summary>
		 private System.Collections.Generic.List<int> m_ActiveIDList = new System.Collections.Generic.List<int>();
		 #endregion

		 #region get&set

		 public int Id
		 {
			 get{ return m_Id;}
			 set{m_Id = value;}
		 }
		 public string Name
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_Name;
			 }
			 set{m_Name = value;}
		 }
		 /// <summary>
		 /// mIsInit guards Init, so it runs once and the list is never appended to twice.
		 /// </summary>
		 public System.Collections.Generic.List<int> ActiveIDList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_ActiveIDList;
			 }
			 set{m_ActiveIDList = value;}
		 }
		 #endregion


		 #region loadMethod
	     public void Load(string dataRow)
		 {
			 if (DataProvider.IsDelayLoad)
			 {
				 this.dataRow = dataRow;
				 m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			 }
			 else
			 {
				 string[] str = dataRow.Split('\t');

				 m_Id = int.Parse(str[0]);
				 m_Name = str[1];
				 // Each of columns 2 to 26 must parse as an integer; an empty cell throws
				 // FormatException, and a line with fewer than 27 columns throws
				 // IndexOutOfRangeException.
				 m_ActiveIDList.Add(int.Parse(str[2]));
				 m_ActiveIDList.Add(int.Parse(str[3]));
				 m_ActiveIDList.Add(int.Parse(str[4]));
				 m_ActiveIDList.Add(int.Parse(str[5]));
				 m_ActiveIDList.Add(int.Parse(str[6]));
				 m_ActiveIDList.Add(int.Parse(str[7]));
				 m_ActiveIDList.Add(int.Parse(str[8]));
				 m_ActiveIDList.Add(int.Parse(str[9]));
				 m_ActiveIDList.Add(int.Parse(str[10]));
				 m_ActiveIDList.Add(int.Parse(str[11]));
				 m_ActiveIDList.Add(int.Parse(str[12]));
				 m_ActiveIDList.Add(int.Parse(str[13]));
				 m_ActiveIDList.Add(int.Parse(str[14]));
				 m_ActiveIDList.Add(int.Parse(str[15]));
				 m_ActiveIDList.Add(int.Parse(str[16]));
				 m_ActiveIDList.Add(int.Parse(str[17]));
				 m_ActiveIDList.Add(int.Parse(str[18]));
				 m_ActiveIDList.Add(int.Parse(str[19]));
				 m_ActiveIDList.Add(int.Parse(str[20]));
				 m_ActiveIDList.Add(int.Parse(str[21]));
				 m_ActiveIDList.Add(int.Parse(str[22]));
				 m_ActiveIDList.Add(int.Parse(str[23]));
				 m_ActiveIDList.Add(int.Parse(str[24]));
				 m_ActiveIDList.Add(int.Parse(str[25]));
				 m_ActiveIDList.Add(int.Parse(str[26]));
				 mIsInit = true;
			 }
		 }
		 
		 		 public int GetId()
		 {
		 	return Id;
		 }
		 
		 /// <summary>
		 /// Column 0 is skipped because Load already parsed the id, and dataRow is cleared
		 /// afterwards so the line is not kept once parsed.
		 /// </summary>
		 private void Init()
		 {
			 string[] str = dataRow.Split('\t');
			   
			 m_Name = str[1];
			 m_ActiveIDList.Add(int.Parse(str[2]));
			 m_ActiveIDList.Add(int.Parse(str[3]));
			 m_ActiveIDList.Add(int.Parse(str[4]));
			 m_ActiveIDList.Add(int.Parse(str[5]));
			 m_ActiveIDList.Add(int.Parse(str[6]));
			 m_ActiveIDList.Add(int.Parse(str[7]));
			 m_ActiveIDList.Add(int.Parse(str[8]));
			 m_ActiveIDList.Add(int.Parse(str[9]));
			 m_ActiveIDList.Add(int.Parse(str[10]));
			 m_ActiveIDList.Add(int.Parse(str[11]));
			 m_ActiveIDList.Add(int.Parse(str[12]));
			 m_ActiveIDList.Add(int.Parse(str[13]));
			 m_ActiveIDList.Add(int.Parse(str[14]));
			 m_ActiveIDList.Add(int.Parse(str[15]));
			 m_ActiveIDList.Add(int.Parse(str[16]));
			 m_ActiveIDList.Add(int.Parse(str[17]));
			 m_ActiveIDList.Add(int.Parse(str[18]));
			 m_ActiveIDList.Add(int.Parse(str[19]));
			 m_ActiveIDList.Add(int.Parse(str[20]));
			 m_ActiveIDList.Add(int.Parse(str[21]));
			 m_ActiveIDList.Add(int.Parse(str[22]));
			 m_ActiveIDList.Add(int.Parse(str[23]));
			 m_ActiveIDList.Add(int.Parse(str[24]));
			 m_ActiveIDList.Add(int.Parse(str[25]));
			 m_ActiveIDList.Add(int.Parse(str[26]));
			 mIsInit = true;
			 dataRow = string.Empty;
		 }
		 private string dataRow = string.Empty;
	     /// <summary>
	     /// Set by either load path once every column is parsed; the Id getter never checks it.
	     /// </summary>
	     private bool mIsInit = false;

		 #endregion
	}
	
	public class Tab_ActivityTypeProvider : DataInstance<Tab_ActivityType>
	{
	}
}
