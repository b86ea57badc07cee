/*
 * Declares the DataInstance container for Tab_HairModel rows; it adds no members.
 */
namespace Shark
{
    public class Tab_HairModelProvider : DataInstance<Tab_HairModel>
    {
    }

}
