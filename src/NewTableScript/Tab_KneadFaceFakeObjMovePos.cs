/*
 * Stores one row of thirteen tab-separated columns: an integer key followed by twelve floats. The
 * floats describe two poses, a near position and rotation and a far position and rotation, each as
 * X, Y and Z. Parsing is either eager in Load or deferred: with DataProvider.IsDelayLoad set, Load
 * keeps the raw text and reads only the key, and the first read of any float property calls Init
 * to parse the rest. The key stays available through Id and GetId without parsing anything.
 */
namespace Shark 
{
/// <summary>
/// Every float getter shares the single mIsInit flag, so the first one read parses all twelve
/// floats together and later reads return the cached fields.
/// </summary>
public class Tab_KneadFaceFakeObjMovePos : IDataUnit
{
	private int m_Id;
	/// <summary>
	/// 外貌假物体类型
	/// </summary>

	public int Id
	{
		get
		{
			return m_Id;
		}
		set
		{
			m_Id = value;
		}
	}
	private float m_NearPosX;
	/// <summary>
	/// 点击已影响部位假物体位置X
	/// </summary>

	public float NearPosX
	{
		// Setting a float property before any getter has run leaves mIsInit false, so the next
		// getter's Init overwrites that value with the parsed column.
		get
        {
            if (!mIsInit)
                Init();
            return m_NearPosX;
		}
		set
		{
			m_NearPosX = value;
		}
	}
	private float m_NearPosY;
	/// <summary>
	/// 点击已影响部位假物体位置Y
	/// </summary>

	public float NearPosY
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_NearPosY;
		}
		set
		{
			m_NearPosY = value;
		}
	}
	private float m_NearPosZ;
	/// <summary>
	/// 点击已影响部位假物体位置Z
	/// </summary>

	public float NearPosZ
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_NearPosZ;
		}
		set
		{
			m_NearPosZ = value;
		}
	}
	private float m_NearRotateX;
	/// <summary>
	/// 点击已影响部位假物体角度X
	/// </summary>

	public float NearRotateX
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_NearRotateX;
		}
		set
		{
			m_NearRotateX = value;
		}
	}
	private float m_NearRotateY;
	/// <summary>
	/// 点击已影响部位假物体角度Y
	/// </summary>

	public float NearRotateY
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_NearRotateY;
		}
		set
		{
			m_NearRotateY = value;
		}
	}
	private float m_NearRotateZ;
	/// <summary>
	/// 点击已影响部位假物体角度Z
	/// </summary>

	public float NearRotateZ
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_NearRotateZ;
		}
		set
		{
			m_NearRotateZ = value;
		}
	}
	private float m_FarPosX;
	/// <summary>
	/// 点击未影响部位假物体位置X
	/// </summary>

	public float FarPosX
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_FarPosX;
		}
		set
		{
			m_FarPosX = value;
		}
	}
	private float m_FarPosY;
	/// <summary>
	/// 点击未影响部位假物体位置Y
	/// </summary>

	public float FarPosY
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_FarPosY;
		}
		set
		{
			m_FarPosY = value;
		}
	}
	private float m_FarPosZ;
	/// <summary>
	/// 点击未影响部位假物体位置Z
	/// </summary>

	public float FarPosZ
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_FarPosZ;
		}
		set
		{
			m_FarPosZ = value;
		}
	}
	private float m_FarRotateX;
	/// <summary>
	/// 点击未影响部位假物体角度X
	/// </summary>

	public float FarRotateX
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_FarRotateX;
		}
		set
		{
			m_FarRotateX = value;
		}
	}
	private float m_FarRotateY;
	/// <summary>
	/// 点击未影响部位假物体角度Y
	/// </summary>

	public float FarRotateY
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_FarRotateY;
		}
		set
		{
			m_FarRotateY = value;
		}
	}
	private float m_FarRotateZ;
	/// <summary>
	/// 点击未影响部位假物体角度Z
	/// </summary>

	public float FarRotateZ
	{
		get
        {
            if (!mIsInit)
                Init();
            return m_FarRotateZ;
		}
		set
		{
			m_FarRotateZ = value;
		}
	}
	public void Load(string dataRow)
	{
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // Parses just the leading key; Init later skips column 0 because m_Id is already set
            // here.
            m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
        }
        else
        {
            // Column layout: 0 key, 1 to 3 near position, 4 to 6 near rotation, 7 to 9 far
            // position, 10 to 12 far rotation. Fewer than thirteen columns throws
            // IndexOutOfRangeException.
            string[] items = dataRow.Split('\t');
            m_Id = int.Parse(items[0]);
            // Floats are parsed with the invariant culture, so the decimal mark is '.' whatever
            // the device locale; for example, the column text 1.25 becomes 1.25f.
            m_NearPosX = float.Parse(items[1], System.Globalization.CultureInfo.InvariantCulture);
            m_NearPosY = float.Parse(items[2], System.Globalization.CultureInfo.InvariantCulture);
            m_NearPosZ = float.Parse(items[3], System.Globalization.CultureInfo.InvariantCulture);
            m_NearRotateX = float.Parse(items[4], System.Globalization.CultureInfo.InvariantCulture);
            m_NearRotateY = float.Parse(items[5], System.Globalization.CultureInfo.InvariantCulture);
            m_NearRotateZ = float.Parse(items[6], System.Globalization.CultureInfo.InvariantCulture);
            m_FarPosX = float.Parse(items[7], System.Globalization.CultureInfo.InvariantCulture);
            m_FarPosY = float.Parse(items[8], System.Globalization.CultureInfo.InvariantCulture);
            m_FarPosZ = float.Parse(items[9], System.Globalization.CultureInfo.InvariantCulture);
            m_FarRotateX = float.Parse(items[10], System.Globalization.CultureInfo.InvariantCulture);
            m_FarRotateY = float.Parse(items[11], System.Globalization.CultureInfo.InvariantCulture);
            m_FarRotateZ = float.Parse(items[12], System.Globalization.CultureInfo.InvariantCulture);
            // Marks the row as fully parsed so the getters never call Init, which would fail on
            // the empty dataRow because splitting it yields only one item.
            mIsInit = true;
        }
	}
	public int GetId() 
	{
		return Id; 
	}
    private string dataRow = string.Empty;
    private bool mIsInit = false;


    /// <summary>
    /// Runs only in delay-load mode, on the first read of a float property. It repeats the eager
    /// column mapping from column 1 onward, then clears dataRow so the raw text is not held after
    /// parsing.
    /// </summary>
    private void Init()
    {
        string[] items = dataRow.Split('\t');
        m_NearPosX = float.Parse(items[1], System.Globalization.CultureInfo.InvariantCulture);
        m_NearPosY = float.Parse(items[2], System.Globalization.CultureInfo.InvariantCulture);
        m_NearPosZ = float.Parse(items[3], System.Globalization.CultureInfo.InvariantCulture);
        m_NearRotateX = float.Parse(items[4], System.Globalization.CultureInfo.InvariantCulture);
        m_NearRotateY = float.Parse(items[5], System.Globalization.CultureInfo.InvariantCulture);
        m_NearRotateZ = float.Parse(items[6], System.Globalization.CultureInfo.InvariantCulture);
        m_FarPosX = float.Parse(items[7], System.Globalization.CultureInfo.InvariantCulture);
        m_FarPosY = float.Parse(items[8], System.Globalization.CultureInfo.InvariantCulture);
        m_FarPosZ = float.Parse(items[9], System.Globalization.CultureInfo.InvariantCulture);
        m_FarRotateX = float.Parse(items[10], System.Globalization.CultureInfo.InvariantCulture);
        m_FarRotateY = float.Parse(items[11], System.Globalization.CultureInfo.InvariantCulture);
        m_FarRotateZ = float.Parse(items[12], System.Globalization.CultureInfo.InvariantCulture);
        mIsInit = true;
        // After this line a second Init call would find an empty row and throw; the mIsInit check
        // in every float getter prevents that.
        dataRow = string.Empty;
    }
	
}
}
