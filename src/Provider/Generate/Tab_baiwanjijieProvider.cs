/*
 * A DataInstance over Tab_baiwanjijie rows, adding no members of its own.
 */
namespace Shark
{
	public class Tab_baiwanjijieProvider:DataInstance<Tab_baiwanjijie>
	{
	}
}
