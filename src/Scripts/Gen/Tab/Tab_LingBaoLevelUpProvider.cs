/*
 * Declares the DataInstance container for Tab_LingBaoLevelUp rows; it adds no members.
 */
namespace Shark
{
public class Tab_LingBaoLevelUpProvider : DataInstance<Tab_LingBaoLevelUp>
{
}
}
