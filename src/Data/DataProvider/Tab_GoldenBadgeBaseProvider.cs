/*
 * Binds the generic DataInstance base to Tab_GoldenBadgeBase rows, adding nothing else.
 */
namespace Shark
{
    public class Tab_GoldenBadgeBaseProvider : DataInstance<Tab_GoldenBadgeBase>
    {
        public Tab_GoldenBadgeBaseProvider() { }
    }
}
