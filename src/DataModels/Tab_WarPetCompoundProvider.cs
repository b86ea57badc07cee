/*
 * Gives Tab_WarPetCompound rows a concrete DataInstance subclass with no added members.
 */
namespace Shark
{
    public class Tab_WarPetCompoundProvider : DataInstance<Tab_WarPetCompound>
	{
	}
}
