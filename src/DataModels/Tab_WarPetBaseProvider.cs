/*
 * Gives Tab_WarPetBase rows a concrete DataInstance subclass with no added members.
 */
namespace Shark
{
    public class Tab_WarPetBaseProvider : DataInstance<Tab_WarPetBase>
	{
	}
}
