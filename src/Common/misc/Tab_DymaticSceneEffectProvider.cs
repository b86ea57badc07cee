/*
 * Binds DataInstance to Tab_DymaticSceneEffect rows and declares no members of its own.
 */
namespace Shark
{
	public class Tab_DymaticSceneEffectProvider : DataInstance<Tab_DymaticSceneEffect> 
	{
	}
}
