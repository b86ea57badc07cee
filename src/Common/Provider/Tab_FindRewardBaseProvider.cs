/*
 * Specializes DataInstance for Tab_FindRewardBase rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_FindRewardBaseProvider : DataInstance<Tab_FindRewardBase>
	{
	}
}
