/*
 * Binds DataInstance to Tab_PeiShiCompoundBase rows and adds no members of its own.
 */
namespace Shark
{
    public class Tab_PeiShiCompoundBaseProvider : DataInstance<Tab_PeiShiCompoundBase>
    {
    }
}
