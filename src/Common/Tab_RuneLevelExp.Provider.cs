/*
 * Binds the Tab_RuneLevelExp row type to the generic DataInstance base, adding no members.
 */
namespace Shark
{
	public class Tab_RuneLevelExpProvider : DataInstance<Tab_RuneLevelExp>
	{
	}
}
