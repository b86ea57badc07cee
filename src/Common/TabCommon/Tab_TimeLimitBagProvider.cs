/*
 * Exposes Tab_TimeLimitBag rows through DataInstance, declaring no members of its own.
 */
namespace Shark
{
    public class Tab_TimeLimitBagProvider : DataInstance<Tab_TimeLimitBag>
    {
    }
}
