/*
 * Specializes DataInstance for Tab_MergeRankReward rows and declares nothing further.
 */
namespace Shark
{
    public class Tab_MergeRankRewardProvider : DataInstance<Tab_MergeRankReward>
    {
    }
}
