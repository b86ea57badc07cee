/*
 * Binds the Tab_RuneAttr row type to the generic DataInstance base, adding no members.
 */
namespace Shark
{
	public class Tab_RuneAttrProvider : DataInstance<Tab_RuneAttr>
	{
	}
}
