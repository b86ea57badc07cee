/*
 * Binds Tab_LevelSealAddExpRate rows to the generic DataInstance container, adding no members.
 */
namespace Shark
{
	public class Tab_LevelSealAddExpRateProvider : DataInstance<Tab_LevelSealAddExpRate>
	{	
	}
}
