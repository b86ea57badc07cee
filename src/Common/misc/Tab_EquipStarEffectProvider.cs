/*
 * Binds DataInstance to Tab_EquipStarEffect rows and declares no members of its own.
 */
namespace Shark
{
	public class Tab_EquipStarEffectProvider : DataInstance<Tab_EquipStarEffect> 
	{
	}
}
