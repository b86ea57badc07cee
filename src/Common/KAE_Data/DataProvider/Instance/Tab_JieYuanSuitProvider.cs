/*
 * Binds Tab_JieYuanSuit rows to the generic DataInstance base and adds no members of its own.
 */
namespace Shark
{
    using System.Runtime.CompilerServices;

    public class Tab_JieYuanSuitProvider : DataInstance<Tab_JieYuanSuit>
    {
    }
}
