/*
 * Declares a DataInstance specialised for Tab_ShopClass rows, with no added members.
 */
namespace Shark
{
    public class Tab_ShopClassProvider : DataInstance<Tab_ShopClass>
    {
    }
}
