/*
 * Binds DataInstance to Tab_SkillBase rows and declares no members of its own.
 */
namespace Shark
{
    public class Tab_SkillBaseProvider : DataInstance<Tab_SkillBase>
    {
    }
}
