/*
 * Binds DataInstance to Tab_PetBattleSkill rows and adds no members of its own.
 */
namespace Shark
{
    public class Tab_PetBattleSkillProvider : DataInstance<Tab_PetBattleSkill>
    {
    }
}
