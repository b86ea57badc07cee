/*
 * Binds DataInstance to Tab_RechargeRebate rows and adds no members of its own.
 */
namespace Shark
{
    public class Tab_RechargeRebateProvider : DataInstance<Tab_RechargeRebate>
    {

    }
}
