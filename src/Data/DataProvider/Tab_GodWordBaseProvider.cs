/*
 * Binds the generic DataInstance base to Tab_GodWordBase rows, adding nothing else.
 */
namespace Shark
{
    public class Tab_GodWordBaseProvider : DataInstance<Tab_GodWordBase>
    {
        public Tab_GodWordBaseProvider() { }
    }
}
