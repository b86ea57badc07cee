/*
 * Binds the Tab_RuneJieExp row type to the generic DataInstance base, adding no members.
 */
namespace Shark
{
	public class Tab_RuneJieExpProvider : DataInstance<Tab_RuneJieExp>
	{
	}
}
