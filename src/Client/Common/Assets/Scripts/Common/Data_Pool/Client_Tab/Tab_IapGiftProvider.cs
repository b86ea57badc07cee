/*
 * Binds Tab_IapGift rows to DataInstance and adds no members of its own.
 */
namespace Shark
{
    public class Tab_IapGiftProvider : DataInstance<Tab_IapGift>
    {

    }
}
