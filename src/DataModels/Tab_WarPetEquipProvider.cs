/*
 * Gives Tab_WarPetEquip rows a concrete DataInstance subclass with no added members.
 */
namespace Shark
{
    public class Tab_WarPetEquipProvider : DataInstance<Tab_WarPetEquip>
	{
	}
}
