/*
 * Binds the Tab_YuanShenExp row type to the generic DataInstance container.
 */
using Database;

namespace Shark
{
    public class Tab_YuanShenExpProvider : DataInstance<Tab_YuanShenExp>
    {
    }
}
