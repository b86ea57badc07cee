/*
 * Binds the generic DataInstance base to Tab_GoldenBadgeLevelUp rows, adding nothing else.
 */
namespace Shark
{
    public class Tab_GoldenBadgeLevelUpProvider : DataInstance<Tab_GoldenBadgeLevelUp>
    {
        public Tab_GoldenBadgeLevelUpProvider() { }
    }
}
