/*
 * Binds DataInstance to Tab_HuanJingBase rows; declares no members of its own.
 */
namespace Shark
{
    public class Tab_HuanJingBaseProvider : DataInstance<Tab_HuanJingBase>
    {
    }
}
