/*
 * Declares the provider type for Tab_VIPInvestReward rows, inheriting DataInstance unchanged.
 */
namespace Shark
{
    public class Tab_VIPInvestRewardProvider : DataInstance<Tab_VIPInvestReward>
    {
    }
}
