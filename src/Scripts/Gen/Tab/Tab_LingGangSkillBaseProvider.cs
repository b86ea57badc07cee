/*
 * Declares the DataInstance container for Tab_LingGangSkillBase rows; it adds no members.
 */
namespace Shark
{
public class Tab_LingGangSkillBaseProvider : DataInstance<Tab_LingGangSkillBase>
{
}
}
