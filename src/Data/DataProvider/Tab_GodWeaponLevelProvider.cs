/*
 * Binds the generic DataInstance base to Tab_GodWeaponLevel rows, adding nothing else.
 */
namespace Shark
{
    public class Tab_GodWeaponLevelProvider : DataInstance<Tab_GodWeaponLevel>
    {
        public Tab_GodWeaponLevelProvider() { }
    }
}
