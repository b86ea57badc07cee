/*
 * Specializes DataInstance for Tab_FindRewardClass rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_FindRewardClassProvider : DataInstance<Tab_FindRewardClass>
	{
	}
}
