/*
 * Exposes Tab_TitleClass rows through DataInstance, declaring no members of its own.
 */
namespace Shark
{
    public class Tab_TitleClassProvider : DataInstance<Tab_TitleClass>
    {
    }
}
