/*
 * Declares the DataInstance container for Tab_LingGangSkillLevelUp rows; it adds no members.
 */
namespace Shark
{
public class Tab_LingGangSkillLevelUpProvider : DataInstance<Tab_LingGangSkillLevelUp>
{
}
}
