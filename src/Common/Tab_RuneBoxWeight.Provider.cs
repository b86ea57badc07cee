/*
 * Binds the Tab_RuneBoxWeight row type to the generic DataInstance base, adding no members.
 */
namespace Shark
{
	public class Tab_RuneBoxWeightProvider : DataInstance<Tab_RuneBoxWeight>
	{
	}
}
