/*
 * Binds DataInstance to Tab_TreasureShow rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_TreasureShowProvider : DataInstance<Tab_TreasureShow>
    {
	}
}
