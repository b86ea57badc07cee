/*
 * Specializes DataInstance for Tab_EternalTreasureReward rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_EternalTreasureRewardProvider : DataInstance<Tab_EternalTreasureReward>
	{
	}
}
