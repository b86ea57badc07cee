/*
 * Binds Tab_LevelSealCopyScene rows to the generic DataInstance container, adding no members.
 */
namespace Shark
{
	public class Tab_LevelSealCopySceneProvider : DataInstance<Tab_LevelSealCopyScene>
	{	
	}
}
