/*
 * Gives Tab_WarPetLevelUp rows a concrete DataInstance subclass with no added members.
 */
namespace Shark
{
    public class Tab_WarPetLevelUpProvider : DataInstance<Tab_WarPetLevelUp>
	{
	}
}
