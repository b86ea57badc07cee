/*
 * Adds no members, only fixing DataInstance's type argument to Tab_JiLingWuHunNingHun.
 */
namespace Shark
{
    public class Tab_JiLingWuHunNingHunProvider : DataInstance<Tab_JiLingWuHunNingHun>
    {
    }
}
