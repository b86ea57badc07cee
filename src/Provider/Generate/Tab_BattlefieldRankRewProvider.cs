/*
 * A DataInstance over Tab_BattlefieldRankRew rows; the class body is empty.
 */
namespace Shark
{
	public class Tab_BattlefieldRankRewProvider:DataInstance<Tab_BattlefieldRankRew>
	{
	}
}
