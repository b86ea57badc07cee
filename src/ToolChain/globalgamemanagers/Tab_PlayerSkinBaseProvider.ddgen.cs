namespace Shark
{
	/// <summary>
	/// 说明：皮肤表
	/// </summary>
	public class Tab_PlayerSkinBaseProvider : DataInstance<Tab_PlayerSkinBase>
	{
		
	}
}
