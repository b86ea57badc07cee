/*
 * Gives Tab_WarPetEquipLevelUp rows a concrete DataInstance subclass with no added members.
 */
namespace Shark
{
    public class Tab_WarPetEquipLevelUpProvider : DataInstance<Tab_WarPetEquipLevelUp>
	{
	}
}
