/*
 * Exposes Tab_TitleBase rows through DataInstance, declaring no members of its own.
 */
namespace Shark
{
    public class Tab_TitleBaseProvider : DataInstance<Tab_TitleBase>
    {
    }
}
