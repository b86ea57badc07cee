/*
 * Binds the Tab_YueKaRebate row type to the generic DataInstance container.
 */
using Database;

namespace Shark
{
    public class Tab_YueKaRebateProvider : DataInstance<Tab_YueKaRebate>
    {
    }
}
