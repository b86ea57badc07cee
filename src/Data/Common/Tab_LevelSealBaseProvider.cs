/*
 * Binds Tab_LevelSealBase rows to the generic DataInstance container, adding no members.
 */
namespace Shark
{
	public class Tab_LevelSealBaseProvider : DataInstance<Tab_LevelSealBase>
	{	
	}
}
