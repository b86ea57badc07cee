/*
 * Ties Tab_BattlefieldCampLevelBuff rows to the generic DataInstance base and adds no members.
 */
namespace Shark
{
	public class Tab_BattlefieldCampLevelBuffProvider:DataInstance<Tab_BattlefieldCampLevelBuff>
	{
	}
}
