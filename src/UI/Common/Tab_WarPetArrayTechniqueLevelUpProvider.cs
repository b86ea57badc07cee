/*
 * Declares the provider type for Tab_WarPetArrayTechniqueLevelUp rows, inheriting DataInstance
 * unchanged.
 */
namespace Shark
{
    public class Tab_WarPetArrayTechniqueLevelUpProvider : DataInstance<Tab_WarPetArrayTechniqueLevelUp>
    {
    }
}
