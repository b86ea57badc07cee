/*
 * Binds the Tab_RunesTreasureBase row type to the generic DataInstance base, adding no members.
 */
namespace Shark
{
	public class Tab_RunesTreasureBaseProvider : DataInstance<Tab_RunesTreasureBase>
	{
	}
}
