/*
 * Binds Tab_IapGiftReward2 rows to DataInstance and adds no members of its own.
 */
namespace Shark
{
    public class Tab_IapGiftReward2Provider : DataInstance<Tab_IapGiftReward2>
    {

    }
}
