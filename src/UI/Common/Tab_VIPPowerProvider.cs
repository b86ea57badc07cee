/*
 * Declares the provider type for Tab_VIPPower rows, inheriting DataInstance unchanged.
 */
namespace Shark
{
    public class Tab_VIPPowerProvider : DataInstance<Tab_VIPPower>
    {
    }
}
