/*
 * Binds DataInstance to Tab_EffectPoint rows and declares no members of its own.
 */
namespace Shark
{
	public class Tab_EffectPointProvider : DataInstance<Tab_EffectPoint> 
	{
	}
}
