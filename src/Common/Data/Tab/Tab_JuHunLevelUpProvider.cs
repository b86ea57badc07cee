/*
 * Adds no members, only fixing DataInstance's type argument to Tab_JuHunLevelUp.
 */
namespace Shark
{
    public class Tab_JuHunLevelUpProvider : DataInstance<Tab_JuHunLevelUp>
    {
    }
}
