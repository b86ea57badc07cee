/*
 * Binds DataInstance to Tab_PetBase rows and adds no members of its own.
 */
namespace Shark
{
    public class Tab_PetBaseProvider : DataInstance<Tab_PetBase>
    {
    }
}
