namespace Shark
{
	/// <summary>
	/// 说明：皮肤部件表
	/// </summary>
	public class Tab_PlayerSkinPartProvider : DataInstance<Tab_PlayerSkinPart>
	{
		
	}
}
