namespace Shark
{
	/// <summary>
	/// 说明：皮肤等级表
	/// </summary>
	public class Tab_PlayerSkinLevelUpProvider : DataInstance<Tab_PlayerSkinLevelUp>
	{
		
	}
}
