/*
 * Specializes DataInstance for Tab_LevelSealItemExp rows and adds no members of its own.
 */
namespace Shark
{
    public class Tab_LevelSealItemExpProvider : DataInstance<Tab_LevelSealItemExp>
    {
        public Tab_LevelSealItemExpProvider()
            : base()
        {
        }
    }
}
