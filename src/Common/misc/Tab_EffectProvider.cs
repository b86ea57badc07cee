/*
 * Binds DataInstance to Tab_Effect rows and declares no members of its own.
 */
namespace Shark
{
	public class Tab_EffectProvider : DataInstance<Tab_Effect> 
	{
	}
}
