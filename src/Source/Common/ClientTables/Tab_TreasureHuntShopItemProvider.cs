/*
 * Binds DataInstance to Tab_TreasureHuntShopItem rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_TreasureHuntShopItemProvider : DataInstance<Tab_TreasureHuntShopItem>
    {
	}
}
