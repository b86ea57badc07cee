/*
 * Maps one tab-separated row of 59 columns onto the creation-screen fields below: ints,
 * invariant-culture floats and raw strings. Load reads DataProvider.IsDelayLoad when it runs. With
 * the flag on, Load stores the row and parses only column 0 into m_ID. With it off, Load parses
 * every column at once. In delayed mode the first read of any property other than ID calls Init,
 * which parses columns 1 to 58, sets mIsInit and clears the stored row. Tab_CreatePlayerProvider
 * is an empty DataInstance subclass over this type.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// The same column-to-field mapping appears twice, in the eager branch of Load and in Init, so
    /// adding, removing or reordering a column means changing both in the same way.
    /// </summary>
    [System.Serializable]
    public class Tab_CreatePlayer : IDataUnit
    {
        //角色创建表

        #region field

        private int m_ID;
        /// <summary>
        /// Fields are declared in column order: m_MenPai is column 1 and each following field takes
        /// the next index, up to m_CreateBloomColor at column 58.
        /// </summary>
        private int m_MenPai;
        private int m_Sex;
        private int m_CharModelID;
        private int m_WeapenModelID;
        /// <summary>
        /// Float columns are parsed with CultureInfo.InvariantCulture, so cells must use '.' as the
        /// decimal separator; "1.5" reads as 1.5 whatever the machine locale is.
        /// </summary>
        private float m_CharOffsetX;
        private float m_CharOffsetY;
        private float m_CharOffsetZ;
        private float m_CharRotateY;
        /// <summary>
        /// String columns keep the raw cell text with no trimming or parsing; an empty cell becomes
        /// an empty string, not null.
        /// </summary>
        private string m_ScenePath;
        private int m_IdleAniID;
        private int m_ShowAniID;
        private int m_LoginAnimID;
        private int m_LoginIdleAnimID;
        /// <summary>
        /// Columns 14 to 19 and 20 to 25 are two groups of six floats, ordered offset x, y, z and
        /// then rotate x, y, z.
        /// </summary>
        private float m_SelectFarCameraOffsetX;
        private float m_SelectFarCameraOffsetY;
        private float m_SelectFarCameraOffsetZ;
        private float m_SelectFarCameraRotateX;
        private float m_SelectFarCameraRotateY;
        private float m_SelectFarCameraRotateZ;
        private float m_SelectCloseCameraOffsetX;
        private float m_SelectCloseCameraOffsetY;
        private float m_SelectCloseCameraOffsetZ;
        private float m_SelectCloseCameraRotateX;
        private float m_SelectCloseCameraRotateY;
        private float m_SelectCloseCameraRotateZ;
        /// <summary>
        /// Columns 26 to 31 use the same offset-then-rotate order as the two groups above.
        /// </summary>
        private float m_CreateCameraOffsetX;
        private float m_CreateCameraOffsetY;
        private float m_CreateCameraOffsetZ;
        private float m_CreateCameraRotateX;
        private float m_CreateCameraRotateY;
        private float m_CreateCameraRotateZ;
        /// <summary>
        /// Columns 32 to 41 mix ints and strings: the strings sit at 33, 34, 39 and 40, and every
        /// other column here goes through int.Parse.
        /// </summary>
        private int m_BGMusic;
        private string m_CameraBlurAnima;
        private string m_BloodCameraBlurAnim;
        private int m_BloodPossessedModelId;
        private int m_SoundID;
        private int m_BloodSoundID;
        private int m_ChangeMenPaiItemId;
        private string m_Cam_BindPoint;
        private string m_Cam_XueMaiBindPoint;
        private int m_UISpecialHideID;
        /// <summary>
        /// Columns 42 to 48 are one float followed by near y, z, rotate x and far y, z, rotate x;
        /// these groups have no x position.
        /// </summary>
        private float m_KFCameraFieldOfView;
        private float m_KFCameraNearPosY;
        private float m_KFCameraNearPosZ;
        private float m_KFCameraNearRotateX;
        private float m_KFCameraFarPosY;
        private float m_KFCameraFarPosZ;
        private float m_KFCameraFarRotateX;
        /// <summary>
        /// Columns 49 to 54 form a full offset x, y, z and rotate x, y, z set.
        /// </summary>
        private float m_XueMaiCameraNearPosX;
        private float m_XueMaiCameraNearPosY;
        private float m_XueMaiCameraNearPosZ;
        private float m_XueMaiCameraNearRotoX;
        private float m_XueMaiCameraNearRotoY;
        private float m_XueMaiCameraNearRotoZ;
        /// <summary>
        /// The last four columns, 55 to 58, are two ints, a float and a string, in that order.
        /// </summary>
        private int m_FaceItemId;
        private int m_FaceNum;
        private float m_KneadfaceUIPosIndex;
        private string m_CreateBloomColor;

        #endregion

        #region property

        /// <summary>
        /// [ 主键 , 数据类型:int | long]
        /// </summary>
        public int ID
        {
            // ID is the only getter that never calls Init, because both branches of Load set m_ID;
            // reading it leaves a delayed row unparsed.
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// [ 门派id , 数据类型:int | long]
        /// </summary>
        public int MenPai
        {
            // The first read of this or any other non-ID property parses all remaining columns at
            // once, not just the one asked for. A bad cell anywhere therefore makes every such
            // getter throw, and because mIsInit is still false the next read retries and throws
            // again.
            get { if(!mIsInit)Init() ;return m_MenPai; }
            // Setters write the field without setting mIsInit. In delayed mode, a value set here
            // before the first read is overwritten when a later getter runs Init.
            set { m_MenPai = value; }
        }
        /// <summary>
        /// [ 性别 , 数据类型:int | long]
        /// </summary>
        public int Sex
        {
            get { if(!mIsInit)Init() ;return m_Sex; }
            set { m_Sex = value; }
        }
        /// <summary>
        /// [ 人物模型 , 数据类型:int | long]
        /// </summary>
        public int CharModelID
        {
            get { if(!mIsInit)Init() ;return m_CharModelID; }
            set { m_CharModelID = value; }
        }
        /// <summary>
        /// [ 模型武器 , 数据类型:int | long]
        /// </summary>
        public int WeapenModelID
        {
            get { if(!mIsInit)Init() ;return m_WeapenModelID; }
            set { m_WeapenModelID = value; }
        }
        /// <summary>
        /// [ 位置x , 数据类型:float]
        /// </summary>
        public float CharOffsetX
        {
            get { if(!mIsInit)Init() ;return m_CharOffsetX; }
            set { m_CharOffsetX = value; }
        }
        /// <summary>
        /// [ 位置y , 数据类型:float]
        /// </summary>
        public float CharOffsetY
        {
            get { if(!mIsInit)Init() ;return m_CharOffsetY; }
            set { m_CharOffsetY = value; }
        }
        /// <summary>
        /// [ 位置z , 数据类型:float]
        /// </summary>
        public float CharOffsetZ
        {
            get { if(!mIsInit)Init() ;return m_CharOffsetZ; }
            set { m_CharOffsetZ = value; }
        }
        /// <summary>
        /// [ 角度y , 数据类型:float]
        /// </summary>
        public float CharRotateY
        {
            get { if(!mIsInit)Init() ;return m_CharRotateY; }
            set { m_CharRotateY = value; }
        }
        /// <summary>
        /// [ 游戏场景路径 , 数据类型:string]
        /// </summary>
        public string ScenePath
        {
            // Holds the cell text of column 9 unchanged; the code treats it only as a string and
            // does no path checks.
            get { if(!mIsInit)Init() ;return m_ScenePath; }
            set { m_ScenePath = value; }
        }
        /// <summary>
        /// [ 待机动作 , 数据类型:int | long]
        /// </summary>
        public int IdleAniID
        {
            get { if(!mIsInit)Init() ;return m_IdleAniID; }
            set { m_IdleAniID = value; }
        }
        /// <summary>
        /// [ 展示动作 , 数据类型:int | long]
        /// </summary>
        public int ShowAniID
        {
            get { if(!mIsInit)Init() ;return m_ShowAniID; }
            set { m_ShowAniID = value; }
        }
        /// <summary>
        /// [ 登录动画 , 数据类型:int | long]
        /// </summary>
        public int LoginAnimID
        {
            get { if(!mIsInit)Init() ;return m_LoginAnimID; }
            set { m_LoginAnimID = value; }
        }
        /// <summary>
        /// [ 发呆待机动画 , 数据类型:int | long]
        /// </summary>
        public int LoginIdleAnimID
        {
            get { if(!mIsInit)Init() ;return m_LoginIdleAnimID; }
            set { m_LoginIdleAnimID = value; }
        }
        /// <summary>
        /// [ 选门派-外景摄像机偏移x , 数据类型:float]
        /// </summary>
        public float SelectFarCameraOffsetX
        {
            get { if(!mIsInit)Init() ;return m_SelectFarCameraOffsetX; }
            set { m_SelectFarCameraOffsetX = value; }
        }
        /// <summary>
        /// [ 选门派-外景摄像机偏移y , 数据类型:float]
        /// </summary>
        public float SelectFarCameraOffsetY
        {
            get { if(!mIsInit)Init() ;return m_SelectFarCameraOffsetY; }
            set { m_SelectFarCameraOffsetY = value; }
        }
        /// <summary>
        /// [ 选门派-外景摄像机偏移z , 数据类型:float]
        /// </summary>
        public float SelectFarCameraOffsetZ
        {
            get { if(!mIsInit)Init() ;return m_SelectFarCameraOffsetZ; }
            set { m_SelectFarCameraOffsetZ = value; }
        }
        /// <summary>
        /// [ 选门派-外景摄像机角度x , 数据类型:float]
        /// </summary>
        public float SelectFarCameraRotateX
        {
            get { if(!mIsInit)Init() ;return m_SelectFarCameraRotateX; }
            set { m_SelectFarCameraRotateX = value; }
        }
        /// <summary>
        /// [ 选门派-外景摄像机角度y , 数据类型:float]
        /// </summary>
        public float SelectFarCameraRotateY
        {
            get { if(!mIsInit)Init() ;return m_SelectFarCameraRotateY; }
            set { m_SelectFarCameraRotateY = value; }
        }
        /// <summary>
        /// [ 选门派-外景摄像机角度z , 数据类型:float]
        /// </summary>
        public float SelectFarCameraRotateZ
        {
            get { if(!mIsInit)Init() ;return m_SelectFarCameraRotateZ; }
            set { m_SelectFarCameraRotateZ = value; }
        }
        /// <summary>
        /// [ 选门派-近景摄像机偏移x , 数据类型:float]
        /// </summary>
        public float SelectCloseCameraOffsetX
        {
            get { if(!mIsInit)Init() ;return m_SelectCloseCameraOffsetX; }
            set { m_SelectCloseCameraOffsetX = value; }
        }
        /// <summary>
        /// [ 选门派-近景摄像机偏移y , 数据类型:float]
        /// </summary>
        public float SelectCloseCameraOffsetY
        {
            get { if(!mIsInit)Init() ;return m_SelectCloseCameraOffsetY; }
            set { m_SelectCloseCameraOffsetY = value; }
        }
        /// <summary>
        /// [ 选门派-近景摄像机偏移z , 数据类型:float]
        /// </summary>
        public float SelectCloseCameraOffsetZ
        {
            get { if(!mIsInit)Init() ;return m_SelectCloseCameraOffsetZ; }
            set { m_SelectCloseCameraOffsetZ = value; }
        }
        /// <summary>
        /// [ 选门派-近景摄像机角度x , 数据类型:float]
        /// </summary>
        public float SelectCloseCameraRotateX
        {
            get { if(!mIsInit)Init() ;return m_SelectCloseCameraRotateX; }
            set { m_SelectCloseCameraRotateX = value; }
        }
        /// <summary>
        /// [ 选门派-近景摄像机角度y , 数据类型:float]
        /// </summary>
        public float SelectCloseCameraRotateY
        {
            get { if(!mIsInit)Init() ;return m_SelectCloseCameraRotateY; }
            set { m_SelectCloseCameraRotateY = value; }
        }
        /// <summary>
        /// [ 选门派-近景摄像机角度z , 数据类型:float]
        /// </summary>
        public float SelectCloseCameraRotateZ
        {
            get { if(!mIsInit)Init() ;return m_SelectCloseCameraRotateZ; }
            set { m_SelectCloseCameraRotateZ = value; }
        }
        /// <summary>
        /// [ 人物镜头偏移x , 数据类型:float]
        /// </summary>
        public float CreateCameraOffsetX
        {
            get { if(!mIsInit)Init() ;return m_CreateCameraOffsetX; }
            set { m_CreateCameraOffsetX = value; }
        }
        /// <summary>
        /// [ 人物镜头偏移y , 数据类型:float]
        /// </summary>
        public float CreateCameraOffsetY
        {
            get { if(!mIsInit)Init() ;return m_CreateCameraOffsetY; }
            set { m_CreateCameraOffsetY = value; }
        }
        /// <summary>
        /// [ 人物镜头偏移z , 数据类型:float]
        /// </summary>
        public float CreateCameraOffsetZ
        {
            get { if(!mIsInit)Init() ;return m_CreateCameraOffsetZ; }
            set { m_CreateCameraOffsetZ = value; }
        }
        /// <summary>
        /// [ 人物镜头角度x , 数据类型:float]
        /// </summary>
        public float CreateCameraRotateX
        {
            get { if(!mIsInit)Init() ;return m_CreateCameraRotateX; }
            set { m_CreateCameraRotateX = value; }
        }
        /// <summary>
        /// [ 人物镜头角度y , 数据类型:float]
        /// </summary>
        public float CreateCameraRotateY
        {
            get { if(!mIsInit)Init() ;return m_CreateCameraRotateY; }
            set { m_CreateCameraRotateY = value; }
        }
        /// <summary>
        /// [ 人物镜头角度z , 数据类型:float]
        /// </summary>
        public float CreateCameraRotateZ
        {
            get { if(!mIsInit)Init() ;return m_CreateCameraRotateZ; }
            set { m_CreateCameraRotateZ = value; }
        }
        /// <summary>
        /// [ 背景音乐 , 数据类型:int | long]
        /// </summary>
        public int BGMusic
        {
            // Like every getter above, the check on mIsInit runs on each read; after the first
            // parse it is only a bool test.
            get { if(!mIsInit)Init() ;return m_BGMusic; }
            set { m_BGMusic = value; }
        }
        /// <summary>
        /// [ 摄像机模糊动画 , 数据类型:string]
        /// </summary>
        public string CameraBlurAnima
        {
            get { if(!mIsInit)Init() ;return m_CameraBlurAnima; }
            set { m_CameraBlurAnima = value; }
        }
        /// <summary>
        /// [ 血脉摄像机模糊动画 , 数据类型:string]
        /// </summary>
        public string BloodCameraBlurAnim
        {
            get { if(!mIsInit)Init() ;return m_BloodCameraBlurAnim; }
            set { m_BloodCameraBlurAnim = value; }
        }
        /// <summary>
        /// [ 门派模型附身特效 , 数据类型:int | long]
        /// </summary>
        public int BloodPossessedModelId
        {
            get { if(!mIsInit)Init() ;return m_BloodPossessedModelId; }
            set { m_BloodPossessedModelId = value; }
        }
        /// <summary>
        /// [ 门派选择音效 , 数据类型:int | long]
        /// </summary>
        public int SoundID
        {
            get { if(!mIsInit)Init() ;return m_SoundID; }
            set { m_SoundID = value; }
        }
        /// <summary>
        /// [ 血脉选择音效 , 数据类型:int | long]
        /// </summary>
        public int BloodSoundID
        {
            get { if(!mIsInit)Init() ;return m_BloodSoundID; }
            set { m_BloodSoundID = value; }
        }
        /// <summary>
        /// [ 使用改派道具Id , 数据类型:int | long]
        /// </summary>
        public int ChangeMenPaiItemId
        {
            get { if(!mIsInit)Init() ;return m_ChangeMenPaiItemId; }
            set { m_ChangeMenPaiItemId = value; }
        }
        /// <summary>
        /// [ 选人界面镜头指向挂点 , 数据类型:string]
        /// </summary>
        public string Cam_BindPoint
        {
            get { if(!mIsInit)Init() ;return m_Cam_BindPoint; }
            set { m_Cam_BindPoint = value; }
        }
        /// <summary>
        /// [ 血脉选人镜头对准挂点 , 数据类型:string]
        /// </summary>
        public string Cam_XueMaiBindPoint
        {
            get { if(!mIsInit)Init() ;return m_Cam_XueMaiBindPoint; }
            set { m_Cam_XueMaiBindPoint = value; }
        }
        /// <summary>
        /// [ UI选人界面单会隐藏 , 数据类型:int | long]
        /// </summary>
        public int UISpecialHideID
        {
            get { if(!mIsInit)Init() ;return m_UISpecialHideID; }
            set { m_UISpecialHideID = value; }
        }
        /// <summary>
        /// [ 近身段落-视角 , 数据类型:float]
        /// </summary>
        public float KFCameraFieldOfView
        {
            // The getters from here on follow the same lazy pattern, so the first one read pays
            // for parsing all 58 non-id columns.
            get { if(!mIsInit)Init() ;return m_KFCameraFieldOfView; }
            set { m_KFCameraFieldOfView = value; }
        }
        /// <summary>
        /// [ 近身段落-相机点位Y , 数据类型:float]
        /// </summary>
        public float KFCameraNearPosY
        {
            get { if(!mIsInit)Init() ;return m_KFCameraNearPosY; }
            set { m_KFCameraNearPosY = value; }
        }
        /// <summary>
        /// [ 近身段落-相机点位Z , 数据类型:float]
        /// </summary>
        public float KFCameraNearPosZ
        {
            get { if(!mIsInit)Init() ;return m_KFCameraNearPosZ; }
            set { m_KFCameraNearPosZ = value; }
        }
        /// <summary>
        /// [ 近身段落-相机X角度 , 数据类型:float]
        /// </summary>
        public float KFCameraNearRotateX
        {
            get { if(!mIsInit)Init() ;return m_KFCameraNearRotateX; }
            set { m_KFCameraNearRotateX = value; }
        }
        /// <summary>
        /// [ 远景段落-相机点位Y , 数据类型:float]
        /// </summary>
        public float KFCameraFarPosY
        {
            get { if(!mIsInit)Init() ;return m_KFCameraFarPosY; }
            set { m_KFCameraFarPosY = value; }
        }
        /// <summary>
        /// [ 远景段落-相机点位Z , 数据类型:float]
        /// </summary>
        public float KFCameraFarPosZ
        {
            get { if(!mIsInit)Init() ;return m_KFCameraFarPosZ; }
            set { m_KFCameraFarPosZ = value; }
        }
        /// <summary>
        /// [ 远景段落-相机X角度 , 数据类型:float]
        /// </summary>
        public float KFCameraFarRotateX
        {
            get { if(!mIsInit)Init() ;return m_KFCameraFarRotateX; }
            set { m_KFCameraFarRotateX = value; }
        }
        /// <summary>
        /// [ 血脉段落_近-偏移X , 数据类型:float]
        /// </summary>
        public float XueMaiCameraNearPosX
        {
            get { if(!mIsInit)Init() ;return m_XueMaiCameraNearPosX; }
            set { m_XueMaiCameraNearPosX = value; }
        }
        /// <summary>
        /// [ 血脉段落_近-偏移Y , 数据类型:float]
        /// </summary>
        public float XueMaiCameraNearPosY
        {
            get { if(!mIsInit)Init() ;return m_XueMaiCameraNearPosY; }
            set { m_XueMaiCameraNearPosY = value; }
        }
        /// <summary>
        /// [ 血脉段落_近-偏移Z , 数据类型:float]
        /// </summary>
        public float XueMaiCameraNearPosZ
        {
            get { if(!mIsInit)Init() ;return m_XueMaiCameraNearPosZ; }
            set { m_XueMaiCameraNearPosZ = value; }
        }
        /// <summary>
        /// [ 血脉段落_近-角度X , 数据类型:float]
        /// </summary>
        public float XueMaiCameraNearRotoX
        {
            get { if(!mIsInit)Init() ;return m_XueMaiCameraNearRotoX; }
            set { m_XueMaiCameraNearRotoX = value; }
        }
        /// <summary>
        /// [ 血脉段落_近-角度Y , 数据类型:float]
        /// </summary>
        public float XueMaiCameraNearRotoY
        {
            get { if(!mIsInit)Init() ;return m_XueMaiCameraNearRotoY; }
            set { m_XueMaiCameraNearRotoY = value; }
        }
        /// <summary>
        /// [ 血脉段落_近-角度Z , 数据类型:float]
        /// </summary>
        public float XueMaiCameraNearRotoZ
        {
            get { if(!mIsInit)Init() ;return m_XueMaiCameraNearRotoZ; }
            set { m_XueMaiCameraNearRotoZ = value; }
        }
        /// <summary>
        /// [ 物品类型_时装_脸型 , 数据类型:int | long]
        /// </summary>
        public int FaceItemId
        {
            get { if(!mIsInit)Init() ;return m_FaceItemId; }
            set { m_FaceItemId = value; }
        }
        /// <summary>
        /// [ 捏脸数量 , 数据类型:int | long]
        /// </summary>
        public int FaceNum
        {
            get { if(!mIsInit)Init() ;return m_FaceNum; }
            set { m_FaceNum = value; }
        }
        /// <summary>
        /// [ 捏脸UI位置值 , 数据类型:float]
        /// </summary>
        public float KneadfaceUIPosIndex
        {
            // Stored as a float, so both "2" and "2.5" parse from this cell; int.Parse is not used
            // for this column.
            get { if(!mIsInit)Init() ;return m_KneadfaceUIPosIndex; }
            set { m_KneadfaceUIPosIndex = value; }
        }
        /// <summary>
        /// [ 捏脸Bloom配色 , 数据类型:string]
        /// </summary>
        public string CreateBloomColor
        {
            // Reads column 58, the last one required; a row with only 58 fields fails here with
            // IndexOutOfRangeException.
            get { if(!mIsInit)Init() ;return m_CreateBloomColor; }
            set { m_CreateBloomColor = value; }
        }
        #endregion

        #region public method

        /// <summary>
        /// Takes one tab-separated row. DataProvider.IsDelayLoad is read at this moment, so each
        /// instance keeps whichever mode was active when its own Load ran.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the text before the first tab. For example, "1001\t2\t..." gives
                // IndexOf 4 and Substring "1001", so m_ID is 1001. A row without a tab makes
                // IndexOf return -1, and Substring throws ArgumentOutOfRangeException.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 59 fields. Split('\t') keeps empty fields, so a trailing empty
                // cell still counts; fewer fields throw IndexOutOfRangeException, and extra fields
                // are ignored.
                string[] values = dataRow.Split('\t');
                m_ID = int.Parse(values[0]);
                // int.Parse uses the current culture. It throws FormatException on an empty or
                // non-numeric cell and OverflowException outside the int range.
                m_MenPai = int.Parse(values[1]);
                m_Sex = int.Parse(values[2]);
                m_CharModelID = int.Parse(values[3]);
                m_WeapenModelID = int.Parse(values[4]);
                // The invariant culture keeps "0.25" from being misread on locales whose decimal
                // separator is a comma.
                m_CharOffsetX = float.Parse(values[5], CultureInfo.InvariantCulture);
                m_CharOffsetY = float.Parse(values[6], CultureInfo.InvariantCulture);
                m_CharOffsetZ = float.Parse(values[7], CultureInfo.InvariantCulture);
                m_CharRotateY = float.Parse(values[8], CultureInfo.InvariantCulture);
                // String cells are assigned directly, so these columns cannot fail to parse.
                m_ScenePath = values[9];
                m_IdleAniID = int.Parse(values[10]);
                m_ShowAniID = int.Parse(values[11]);
                m_LoginAnimID = int.Parse(values[12]);
                m_LoginIdleAnimID = int.Parse(values[13]);
                m_SelectFarCameraOffsetX = float.Parse(values[14], CultureInfo.InvariantCulture);
                m_SelectFarCameraOffsetY = float.Parse(values[15], CultureInfo.InvariantCulture);
                m_SelectFarCameraOffsetZ = float.Parse(values[16], CultureInfo.InvariantCulture);
                m_SelectFarCameraRotateX = float.Parse(values[17], CultureInfo.InvariantCulture);
                m_SelectFarCameraRotateY = float.Parse(values[18], CultureInfo.InvariantCulture);
                m_SelectFarCameraRotateZ = float.Parse(values[19], CultureInfo.InvariantCulture);
                m_SelectCloseCameraOffsetX = float.Parse(values[20], CultureInfo.InvariantCulture);
                m_SelectCloseCameraOffsetY = float.Parse(values[21], CultureInfo.InvariantCulture);
                m_SelectCloseCameraOffsetZ = float.Parse(values[22], CultureInfo.InvariantCulture);
                m_SelectCloseCameraRotateX = float.Parse(values[23], CultureInfo.InvariantCulture);
                m_SelectCloseCameraRotateY = float.Parse(values[24], CultureInfo.InvariantCulture);
                m_SelectCloseCameraRotateZ = float.Parse(values[25], CultureInfo.InvariantCulture);
                m_CreateCameraOffsetX = float.Parse(values[26], CultureInfo.InvariantCulture);
                m_CreateCameraOffsetY = float.Parse(values[27], CultureInfo.InvariantCulture);
                m_CreateCameraOffsetZ = float.Parse(values[28], CultureInfo.InvariantCulture);
                m_CreateCameraRotateX = float.Parse(values[29], CultureInfo.InvariantCulture);
                m_CreateCameraRotateY = float.Parse(values[30], CultureInfo.InvariantCulture);
                m_CreateCameraRotateZ = float.Parse(values[31], CultureInfo.InvariantCulture);
                m_BGMusic = int.Parse(values[32]);
                m_CameraBlurAnima = values[33];
                m_BloodCameraBlurAnim = values[34];
                m_BloodPossessedModelId = int.Parse(values[35]);
                m_SoundID = int.Parse(values[36]);
                m_BloodSoundID = int.Parse(values[37]);
                m_ChangeMenPaiItemId = int.Parse(values[38]);
                m_Cam_BindPoint = values[39];
                m_Cam_XueMaiBindPoint = values[40];
                m_UISpecialHideID = int.Parse(values[41]);
                m_KFCameraFieldOfView = float.Parse(values[42], CultureInfo.InvariantCulture);
                m_KFCameraNearPosY = float.Parse(values[43], CultureInfo.InvariantCulture);
                m_KFCameraNearPosZ = float.Parse(values[44], CultureInfo.InvariantCulture);
                m_KFCameraNearRotateX = float.Parse(values[45], CultureInfo.InvariantCulture);
                m_KFCameraFarPosY = float.Parse(values[46], CultureInfo.InvariantCulture);
                m_KFCameraFarPosZ = float.Parse(values[47], CultureInfo.InvariantCulture);
                m_KFCameraFarRotateX = float.Parse(values[48], CultureInfo.InvariantCulture);
                m_XueMaiCameraNearPosX = float.Parse(values[49], CultureInfo.InvariantCulture);
                m_XueMaiCameraNearPosY = float.Parse(values[50], CultureInfo.InvariantCulture);
                m_XueMaiCameraNearPosZ = float.Parse(values[51], CultureInfo.InvariantCulture);
                m_XueMaiCameraNearRotoX = float.Parse(values[52], CultureInfo.InvariantCulture);
                m_XueMaiCameraNearRotoY = float.Parse(values[53], CultureInfo.InvariantCulture);
                m_XueMaiCameraNearRotoZ = float.Parse(values[54], CultureInfo.InvariantCulture);
                m_FaceItemId = int.Parse(values[55]);
                m_FaceNum = int.Parse(values[56]);
                m_KneadfaceUIPosIndex = float.Parse(values[57], CultureInfo.InvariantCulture);
                m_CreateBloomColor = values[58];
                // Set only after every column parsed. If any Parse throws first, the object is
                // left partly filled with mIsInit false and dataRow empty, so a later getter calls
                // Init on an empty row and throws IndexOutOfRangeException.
                mIsInit = true;
            }
        }


        /// <summary>
        /// Returns the id from Load without calling Init, so a delayed row can be looked up by id
        /// without being parsed.
        /// </summary>
        public int GetId()
        {
            return ID;
        }
        #endregion

        #region private method
        /// <summary>
        /// Raw row kept by Load in delayed mode; it is empty in eager mode and after Init has run.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False until a full parse finishes; every getter except ID checks it.
        /// </summary>
        private bool mIsInit = false;
        /// <summary>
        /// Repeats the eager branch of Load from column 1 on and skips column 0, because m_ID was
        /// already set during Load.
        /// </summary>
        private void Init()
        {
            // If Load never ran, dataRow is empty, Split returns one empty field and values[1]
            // throws IndexOutOfRangeException.
            string[] values = dataRow.Split('\t');
            m_MenPai = int.Parse(values[1]);
            m_Sex = int.Parse(values[2]);
            m_CharModelID = int.Parse(values[3]);
            m_WeapenModelID = int.Parse(values[4]);
            m_CharOffsetX = float.Parse(values[5], CultureInfo.InvariantCulture);
            m_CharOffsetY = float.Parse(values[6], CultureInfo.InvariantCulture);
            m_CharOffsetZ = float.Parse(values[7], CultureInfo.InvariantCulture);
            m_CharRotateY = float.Parse(values[8], CultureInfo.InvariantCulture);
            m_ScenePath = values[9];
            m_IdleAniID = int.Parse(values[10]);
            m_ShowAniID = int.Parse(values[11]);
            m_LoginAnimID = int.Parse(values[12]);
            m_LoginIdleAnimID = int.Parse(values[13]);
            m_SelectFarCameraOffsetX = float.Parse(values[14], CultureInfo.InvariantCulture);
            m_SelectFarCameraOffsetY = float.Parse(values[15], CultureInfo.InvariantCulture);
            m_SelectFarCameraOffsetZ = float.Parse(values[16], CultureInfo.InvariantCulture);
            m_SelectFarCameraRotateX = float.Parse(values[17], CultureInfo.InvariantCulture);
            m_SelectFarCameraRotateY = float.Parse(values[18], CultureInfo.InvariantCulture);
            m_SelectFarCameraRotateZ = float.Parse(values[19], CultureInfo.InvariantCulture);
            m_SelectCloseCameraOffsetX = float.Parse(values[20], CultureInfo.InvariantCulture);
            m_SelectCloseCameraOffsetY = float.Parse(values[21], CultureInfo.InvariantCulture);
            m_SelectCloseCameraOffsetZ = float.Parse(values[22], CultureInfo.InvariantCulture);
            m_SelectCloseCameraRotateX = float.Parse(values[23], CultureInfo.InvariantCulture);
            m_SelectCloseCameraRotateY = float.Parse(values[24], CultureInfo.InvariantCulture);
            m_SelectCloseCameraRotateZ = float.Parse(values[25], CultureInfo.InvariantCulture);
            m_CreateCameraOffsetX = float.Parse(values[26], CultureInfo.InvariantCulture);
            m_CreateCameraOffsetY = float.Parse(values[27], CultureInfo.InvariantCulture);
            m_CreateCameraOffsetZ = float.Parse(values[28], CultureInfo.InvariantCulture);
            m_CreateCameraRotateX = float.Parse(values[29], CultureInfo.InvariantCulture);
            m_CreateCameraRotateY = float.Parse(values[30], CultureInfo.InvariantCulture);
            m_CreateCameraRotateZ = float.Parse(values[31], CultureInfo.InvariantCulture);
            m_BGMusic = int.Parse(values[32]);
            m_CameraBlurAnima = values[33];
            m_BloodCameraBlurAnim = values[34];
            m_BloodPossessedModelId = int.Parse(values[35]);
            m_SoundID = int.Parse(values[36]);
            m_BloodSoundID = int.Parse(values[37]);
            m_ChangeMenPaiItemId = int.Parse(values[38]);
            m_Cam_BindPoint = values[39];
            m_Cam_XueMaiBindPoint = values[40];
            m_UISpecialHideID = int.Parse(values[41]);
            m_KFCameraFieldOfView = float.Parse(values[42], CultureInfo.InvariantCulture);
            m_KFCameraNearPosY = float.Parse(values[43], CultureInfo.InvariantCulture);
            m_KFCameraNearPosZ = float.Parse(values[44], CultureInfo.InvariantCulture);
            m_KFCameraNearRotateX = float.Parse(values[45], CultureInfo.InvariantCulture);
            m_KFCameraFarPosY = float.Parse(values[46], CultureInfo.InvariantCulture);
            m_KFCameraFarPosZ = float.Parse(values[47], CultureInfo.InvariantCulture);
            m_KFCameraFarRotateX = float.Parse(values[48], CultureInfo.InvariantCulture);
            m_XueMaiCameraNearPosX = float.Parse(values[49], CultureInfo.InvariantCulture);
            m_XueMaiCameraNearPosY = float.Parse(values[50], CultureInfo.InvariantCulture);
            m_XueMaiCameraNearPosZ = float.Parse(values[51], CultureInfo.InvariantCulture);
            m_XueMaiCameraNearRotoX = float.Parse(values[52], CultureInfo.InvariantCulture);
            m_XueMaiCameraNearRotoY = float.Parse(values[53], CultureInfo.InvariantCulture);
            m_XueMaiCameraNearRotoZ = float.Parse(values[54], CultureInfo.InvariantCulture);
            m_FaceItemId = int.Parse(values[55]);
            m_FaceNum = int.Parse(values[56]);
            m_KneadfaceUIPosIndex = float.Parse(values[57], CultureInfo.InvariantCulture);
            m_CreateBloomColor = values[58];
            // Once this is true, no getter calls Init again, so the cleared dataRow below is never
            // split a second time.
            mIsInit = true;
            // Drops the raw text so it is not kept after its fields have been filled.
            dataRow = string.Empty;
        }
        #endregion

    }
    /// <summary>
    /// Empty subclass that binds DataInstance to Tab_CreatePlayer; all its members come from the
    /// base class.
    /// </summary>
    public class Tab_CreatePlayerProvider : DataInstance<Tab_CreatePlayer>
    {
    }
}
