/*
 * Declares the DataInstance container for Tab_LingBaoQiLing rows; it adds no members.
 */
namespace Shark
{
public class Tab_LingBaoQiLingProvider : DataInstance<Tab_LingBaoQiLing>
{
}
}
