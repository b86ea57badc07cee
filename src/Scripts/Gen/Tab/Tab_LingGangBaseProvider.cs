/*
 * Declares the DataInstance container for Tab_LingGangBase rows; it adds no members.
 */
namespace Shark
{
public class Tab_LingGangBaseProvider : DataInstance<Tab_LingGangBase>
{
}
}
