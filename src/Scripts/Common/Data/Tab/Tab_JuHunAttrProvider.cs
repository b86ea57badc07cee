/*
 * Adds no members, only fixing DataInstance's type argument to Tab_JuHunAttr.
 */
namespace Shark
{
    public class Tab_JuHunAttrProvider : DataInstance<Tab_JuHunAttr>
    {
    }
}
