/*
 * Adds no members, only fixing DataInstance's type argument to Tab_JuhunBoxWeight.
 */
namespace Shark
{
    public class Tab_JuhunBoxWeightProvider : DataInstance<Tab_JuhunBoxWeight>
    {
    }
}
