/*
 * Binds Tab_SYHDropBoxFireWorks rows to the generic DataInstance base, adding no members.
 */
namespace Shark
{
	public class Tab_SYHDropBoxFireWorksProvider : DataInstance<Tab_SYHDropBoxFireWorks>
	{
	}
}
