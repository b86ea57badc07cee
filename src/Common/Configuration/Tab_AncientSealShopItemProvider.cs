namespace Shark
{
	/// <summary>
	/// Tab_AncientSealShopItem数据管理
	/// </summary>
	public class Tab_AncientSealShopItemProvider : DataInstance<Tab_AncientSealShopItem>
	{
	}
}
