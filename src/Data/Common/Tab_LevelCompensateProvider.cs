/*
 * Binds Tab_LevelCompensate rows to the generic DataInstance container, adding no members.
 */
namespace Shark
{
	public class Tab_LevelCompensateProvider : DataInstance<Tab_LevelCompensate>
	{	
	}
}
