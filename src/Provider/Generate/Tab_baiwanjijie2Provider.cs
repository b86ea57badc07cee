/*
 * Binds Tab_baiwanjijie2 rows to the DataInstance base; the class body is empty.
 */
namespace Shark
{
	public class Tab_baiwanjijie2Provider:DataInstance<Tab_baiwanjijie2>
	{
	}
}
