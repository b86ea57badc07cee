/*
 * Specializes DataInstance for Tab_LuckyRollAwardItem rows and adds no members.
 */
namespace Shark
{
    public class Tab_LuckyRollAwardItemProvider : DataInstance<Tab_LuckyRollAwardItem>
    {
        public Tab_LuckyRollAwardItemProvider()
            : base()
        {
        }
    }
}
