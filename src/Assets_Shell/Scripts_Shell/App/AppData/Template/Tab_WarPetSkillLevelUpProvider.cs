/*
 * Concrete DataInstance type closed over Tab_WarPetSkillLevelUp, adding no members.
 */
using Cyrivan;

namespace Shark
{
    public class Tab_WarPetSkillLevelUpProvider : DataInstance<Tab_WarPetSkillLevelUp> {}
}
