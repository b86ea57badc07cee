/*
 * Declares the provider type for Tab_VIPLimit rows, inheriting DataInstance unchanged.
 */
namespace Shark
{
    public class Tab_VIPLimitProvider : DataInstance<Tab_VIPLimit>
    {
    }
}
