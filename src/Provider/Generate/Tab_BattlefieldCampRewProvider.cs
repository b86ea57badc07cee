/*
 * Specializes DataInstance for Tab_BattlefieldCampRew rows, with no members of its own.
 */
namespace Shark
{
	public class Tab_BattlefieldCampRewProvider:DataInstance<Tab_BattlefieldCampRew>
	{
	}
}
