/*
 * Binds Tab_IapGiftReward rows to DataInstance and adds no members of its own.
 */
namespace Shark
{
    public class Tab_IapGiftRewardProvider : DataInstance<Tab_IapGiftReward>
    {

    }
}
