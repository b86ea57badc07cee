namespace Shark
{
	/// <summary>
	/// 说明：皮肤颜色表
	/// </summary>
	public class Tab_PlayerSkinColorProvider : DataInstance<Tab_PlayerSkinColor>
	{
		
	}
}
