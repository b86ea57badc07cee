/*
 * Binds the Tab_BattlefieldCollectionRew row type to DataInstance and adds nothing further.
 */
namespace Shark
{
	public class Tab_BattlefieldCollectionRewProvider:DataInstance<Tab_BattlefieldCollectionRew>
	{
	}
}
