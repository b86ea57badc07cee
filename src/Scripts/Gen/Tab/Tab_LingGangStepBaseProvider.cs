/*
 * Declares the DataInstance container for Tab_LingGangStepBase rows; it adds no members.
 */
namespace Shark
{
public class Tab_LingGangStepBaseProvider : DataInstance<Tab_LingGangStepBase>
{
}
}
