/*
 * Declares the provider type for Tab_WarPetArrayEffect rows, inheriting DataInstance unchanged.
 */
namespace Shark
{
    public class Tab_WarPetArrayEffectProvider : DataInstance<Tab_WarPetArrayEffect>
    {
    }
}
