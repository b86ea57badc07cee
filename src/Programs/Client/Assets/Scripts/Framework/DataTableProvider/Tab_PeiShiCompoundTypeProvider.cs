/*
 * Binds DataInstance to Tab_PeiShiCompoundType rows and adds no members of its own.
 */
namespace Shark
{
    public class Tab_PeiShiCompoundTypeProvider : DataInstance<Tab_PeiShiCompoundType>
    {
    }
}
