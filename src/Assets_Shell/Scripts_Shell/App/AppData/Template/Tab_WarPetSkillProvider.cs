/*
 * Concrete DataInstance type closed over Tab_WarPetSkill, adding no members.
 */
using Cyrivan;

namespace Shark
{
    public class Tab_WarPetSkillProvider : DataInstance<Tab_WarPetSkill> {}
}
