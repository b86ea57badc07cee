/*
 * Gives Tab_WarPetEquipStarLevelUp rows a concrete DataInstance subclass with no added members.
 */
namespace Shark
{
    public class Tab_WarPetEquipStarLevelUpProvider : DataInstance<Tab_WarPetEquipStarLevelUp>
	{
	}
}
