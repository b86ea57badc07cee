/*
 * Describes animation rows of 20 tab-separated columns, keyed by AnimID and served by
 * DataInstance. Load either parses every column at once or, when DataProvider.IsDelayLoad is set,
 * keeps the line and reads only AnimID. The first read of any other property then calls Init,
 * which applies the same column mapping from column 1 on and releases the line. The float column
 * is parsed with the invariant culture so its decimal point does not depend on the device locale.
 */
using System.Globalization;
namespace Shark
{
	public class Tab_Animation:IDataUnit
	{
		 #region var

		 private int m_AnimID;
		 private string m_AinmName;
		 private int m_Layer;
		 private int m_WrapMode;
		 private int m_ShakeId;
		 private float m_TransitTime;
		 private bool m_IsCanBreak;
		 /// <summary>
		 /// Five entries, taken from columns 7 to 11 in order.
		 /// </summary>
		 private System.Collections.Generic.List<int> m_StartEffectList = new System.Collections.Generic.List<int>();
		 private bool m_IsCallEnd;
		 private int m_NextAnimId;
		 private int m_SoundID;
		 private int m_IdCameraAnimCurve;
		 private int m_CloseUpShot;
		 private int m_WeaponTransformationId;
		 private int m_UISpecialHideId;
		 private int m_SkillCamAnimId;
		 #endregion

		 #region get&set

		 public int AnimID
		 {
			 get{ return m_AnimID;}
			 set{m_AnimID = value;}
		 }
		 public string AinmName
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_AinmName;
			 }
			 set{m_AinmName = value;}
		 }
		 public int Layer
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_Layer;
			 }
			 set{m_Layer = value;}
		 }
		 public int WrapMode
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_WrapMode;
			 }
			 set{m_WrapMode = value;}
		 }
		 public int ShakeId
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_ShakeId;
			 }
			 set{m_ShakeId = value;}
		 }
		 /// <summary>
		 /// Because parsing uses the invariant culture, a cell such as 0.25 reads as a quarter on
		 /// every device, whatever its locale's decimal separator.
		 /// </summary>
		 public float TransitTime
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_TransitTime;
			 }
			 set{m_TransitTime = value;}
		 }
		 public bool IsCanBreak
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_IsCanBreak;
			 }
			 set{m_IsCanBreak = value;}
		 }
		 public System.Collections.Generic.List<int> StartEffectList
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_StartEffectList;
			 }
			 set{m_StartEffectList = value;}
		 }
		 public bool IsCallEnd
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_IsCallEnd;
			 }
			 set{m_IsCallEnd = value;}
		 }
		 public int NextAnimId
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_NextAnimId;
			 }
			 set{m_NextAnimId = value;}
		 }
		 public int SoundID
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_SoundID;
			 }
			 set{m_SoundID = value;}
		 }
		 public int IdCameraAnimCurve
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_IdCameraAnimCurve;
			 }
			 set{m_IdCameraAnimCurve = value;}
		 }
		 public int CloseUpShot
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_CloseUpShot;
			 }
			 set{m_CloseUpShot = value;}
		 }
		 public int WeaponTransformationId
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_WeaponTransformationId;
			 }
			 set{m_WeaponTransformationId = value;}
		 }
		 public int UISpecialHideId
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_UISpecialHideId;
			 }
			 set{m_UISpecialHideId = value;}
		 }
		 public int SkillCamAnimId
		 {
			 get
			 {
			 	if(!mIsInit)
					Init();
			 	return m_SkillCamAnimId;
			 }
			 set{m_SkillCamAnimId = value;}
		 }
		 #endregion


		 #region loadMethod
	     public void Load(string dataRow)
		 {
			 if (DataProvider.IsDelayLoad)
			 {
				 this.dataRow = dataRow;
				 // The id is the text before the first tab; a line with no tab makes Substring
				 // throw.
				 m_AnimID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			 }
			 else
			 {
				 string[] str = dataRow.Split('\t');

				 m_AnimID = int.Parse(str[0]);
				 m_AinmName = str[1];
				 m_Layer = int.Parse(str[2]);
				 m_WrapMode = int.Parse(str[3]);
				 m_ShakeId = int.Parse(str[4]);
				 m_TransitTime = float.Parse(str[5], CultureInfo.InvariantCulture);
				 // The ternary yields 1 or 0 and the comparison turns it back into a bool, so only
				 // TRUE in any letter case sets the flag. A cell of 1, yes or empty gives false
				 // instead of an error.
				 m_IsCanBreak = (str[6].ToUpper().Equals("TRUE")?1:0) != 0;
				 m_StartEffectList.Add(int.Parse(str[7]));
				 m_StartEffectList.Add(int.Parse(str[8]));
				 m_StartEffectList.Add(int.Parse(str[9]));
				 m_StartEffectList.Add(int.Parse(str[10]));
				 m_StartEffectList.Add(int.Parse(str[11]));
				 m_IsCallEnd = (str[12].ToUpper().Equals("TRUE")?1:0) != 0;
				 // Columns 13 to 19 are all integers. An empty cell throws FormatException, which
				 // in delay mode comes from the first property read rather than from Load.
				 m_NextAnimId = int.Parse(str[13]);
				 m_SoundID = int.Parse(str[14]);
				 m_IdCameraAnimCurve = int.Parse(str[15]);
				 m_CloseUpShot = int.Parse(str[16]);
				 m_WeaponTransformationId = int.Parse(str[17]);
				 m_UISpecialHideId = int.Parse(str[18]);
				 m_SkillCamAnimId = int.Parse(str[19]);
				 mIsInit = true;
			 }
		 }
		 
		 		 /// <summary>
		 		 /// Returns AnimID, which DataInstance uses as the dictionary key; reading it never
		 		 /// triggers Init.
		 		 /// </summary>
		 		 public int GetId()
		 {
		 	return AnimID;
		 }
		 
		 /// <summary>
		 /// Must map columns exactly as the full branch of Load does. If only one branch is edited,
		 /// the values depend on whether delay loading was on.
		 /// </summary>
		 private void Init()
		 {
			 string[] str = dataRow.Split('\t');
			   
			 m_AinmName = str[1];
			 m_Layer = int.Parse(str[2]);
			 m_WrapMode = int.Parse(str[3]);
			 m_ShakeId = int.Parse(str[4]);
			 m_TransitTime = float.Parse(str[5], CultureInfo.InvariantCulture);
			 m_IsCanBreak = (str[6].ToUpper().Equals("TRUE")?1:0) != 0;
			 m_StartEffectList.Add(int.Parse(str[7]));
			 m_StartEffectList.Add(int.Parse(str[8]));
			 m_StartEffectList.Add(int.Parse(str[9]));
			 m_StartEffectList.Add(int.Parse(str[10]));
			 m_StartEffectList.Add(int.Parse(str[11]));
			 m_IsCallEnd = (str[12].ToUpper().Equals("TRUE")?1:0) != 0;
			 m_NextAnimId = int.Parse(str[13]);
			 m_SoundID = int.Parse(str[14]);
			 m_IdCameraAnimCurve = int.Parse(str[15]);
			 m_CloseUpShot = int.Parse(str[16]);
			 m_WeaponTransformationId = int.Parse(str[17]);
			 m_UISpecialHideId = int.Parse(str[18]);
			 m_SkillCamAnimId = int.Parse(str[19]);
			 mIsInit = true;
			 dataRow = string.Empty;
		 }
		 /// <summary>
		 /// Holds the raw line only between a delayed Load and the first Init, and is empty
		 /// otherwise.
		 /// </summary>
		 private string dataRow = string.Empty;
	     private bool mIsInit = false;

		 #endregion
	}
	
	/// <summary>
	/// Adds no members; its static Instance is the one declared on
	/// DataInstance&lt;Tab_Animation&gt;.
	/// </summary>
	public class Tab_AnimationProvider : DataInstance<Tab_Animation>
	{
	}
}
