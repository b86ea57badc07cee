/*
 * Binds Tab_JieYuanBase rows to the generic DataInstance base and adds no members of its own.
 */
namespace Shark
{
    using System.Runtime.CompilerServices;

    public class Tab_JieYuanBaseProvider : DataInstance<Tab_JieYuanBase>
    {
    }
}
