/*
 * Declares the DataInstance container for Tab_LingGangXuLing rows; it adds no members.
 */
namespace Shark
{
public class Tab_LingGangXuLingProvider : DataInstance<Tab_LingGangXuLing>
{
}
}
