/*
 * Binds the generic DataInstance base to Tab_GoldCopyAward rows, adding nothing else.
 */
namespace Shark
{
    public class Tab_GoldCopyAwardProvider : DataInstance<Tab_GoldCopyAward>
    {
        public Tab_GoldCopyAwardProvider() { }
    }
}
