/*
 * Binds the generic DataInstance base to Tab_GodWordCharm rows, adding nothing else.
 */
namespace Shark
{
    public class Tab_GodWordCharmProvider : DataInstance<Tab_GodWordCharm>
    {
        public Tab_GodWordCharmProvider() { }
    }
}
