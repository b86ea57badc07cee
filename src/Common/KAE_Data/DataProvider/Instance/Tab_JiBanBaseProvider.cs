/*
 * Binds Tab_JiBanBase rows to the generic DataInstance base and adds no members of its own.
 */
namespace Shark
{
    using System.Runtime.CompilerServices;

    public class Tab_JiBanBaseProvider : DataInstance<Tab_JiBanBase>
    {
    }
}
