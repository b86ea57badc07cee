/*
 * Adds no members, only fixing DataInstance's type argument to Tab_JuBaoPenTreasure.
 */
namespace Shark
{
    public class Tab_JuBaoPenTreasureProvider : DataInstance<Tab_JuBaoPenTreasure>
    {
    }
}
