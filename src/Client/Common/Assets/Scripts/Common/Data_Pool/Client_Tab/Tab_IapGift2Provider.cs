/*
 * Binds Tab_IapGift2 rows to DataInstance and adds no members of its own.
 */
namespace Shark
{
    public class Tab_IapGift2Provider : DataInstance<Tab_IapGift2>
    {

    }
}
