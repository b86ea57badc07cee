/*
 * Declares the DataInstance container for Tab_LingGangSkillBase rows; it adds no members.
 */
namespace Shark
{
public class Tab_LingGangLingWuLevelUpProvider : DataInstance<Tab_LingGangLingWuLevelUp>
{
}
}
