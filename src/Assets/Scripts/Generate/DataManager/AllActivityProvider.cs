/*
 * Describes rows with an int id, a name and an int UIID from columns 0 to 2, loaded through
 * DataInstance. In delay mode the name and UIID are parsed from the kept line on the first read of
 * either.
 */
namespace Shark
{
	public class Tab_AllActivity:IDataUnit
	{
		 #region var

		 private int m_Id;
		 private string m_Name;
		 private int m_UIID;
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
		 public int UIID
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_UIID;
			 }
			 set{m_UIID = value;}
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
				 // Column 1 is kept as raw text; columns 0 and 2 must be integers or int.Parse
				 // throws.
				 m_Name = str[1];
				 m_UIID = int.Parse(str[2]);
				 mIsInit = true;
			 }
		 }
		 
		 		 public int GetId()
		 {
		 	return Id;
		 }
		 
		 private void Init()
		 {
			 string[] str = dataRow.Split('\t');
			   
			 m_Name = str[1];
			 m_UIID = int.Parse(str[2]);
			 mIsInit = true;
			 dataRow = string.Empty;
		 }
		 private string dataRow = string.Empty;
	     private bool mIsInit = false;

		 #endregion
	}
	
	public class Tab_AllActivityProvider : DataInstance<Tab_AllActivity>
	{
	}
}
