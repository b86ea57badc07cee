/*
 * Binds DataInstance to Tab_SkillAddValue rows and declares no members of its own.
 */
namespace Shark
{
    public class Tab_SkillAddValueProvider : DataInstance<Tab_SkillAddValue>
    {
    }
}
