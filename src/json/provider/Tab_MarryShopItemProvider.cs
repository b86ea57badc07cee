/*
 * Specializes DataInstance for Tab_MarryShopItem rows and declares nothing further.
 */
namespace Shark
{
    public class Tab_MarryShopItemProvider : DataInstance<Tab_MarryShopItem>
    {
    }
}
