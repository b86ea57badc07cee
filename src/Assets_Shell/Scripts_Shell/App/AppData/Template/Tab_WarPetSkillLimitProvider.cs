/*
 * Concrete DataInstance type closed over Tab_WarPetSkillLimit, adding no members.
 */
using Cyrivan;

namespace Shark
{
    public class Tab_WarPetSkillLimitProvider : DataInstance<Tab_WarPetSkillLimit> {}
}
