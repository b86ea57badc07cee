namespace Shark
{
	/// <summary>
	/// 说明：进度条基础表
	/// </summary>
	public class Tab_ProgressBaseProvider : DataInstance<Tab_ProgressBase>
	{
		
	}
}
