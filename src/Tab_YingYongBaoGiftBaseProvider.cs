/*
 * Binds the Tab_YingYongBaoGiftBase row type to the generic DataInstance container.
 */
using Database;

namespace Shark
{
    public class Tab_YingYongBaoGiftBaseProvider : DataInstance<Tab_YingYongBaoGiftBase>
    {
    }
}
