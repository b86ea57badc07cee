/*
 * Binds DataInstance to Tab_SkillCalculate rows and declares no members of its own.
 */
namespace Shark
{
    public class Tab_SkillCalculateProvider : DataInstance<Tab_SkillCalculate>
    {
    }
}
