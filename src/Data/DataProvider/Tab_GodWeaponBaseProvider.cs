/*
 * Binds the generic DataInstance base to Tab_GodWeaponBase rows, adding nothing else.
 */
namespace Shark
{
    public class Tab_GodWeaponBaseProvider : DataInstance<Tab_GodWeaponBase>
    {
        public Tab_GodWeaponBaseProvider() { }
    }
}
