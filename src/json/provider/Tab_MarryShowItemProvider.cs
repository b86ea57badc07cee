/*
 * Specializes DataInstance for Tab_MarryShowItem rows and declares nothing further.
 */
namespace Shark
{
    public class Tab_MarryShowItemProvider : DataInstance<Tab_MarryShowItem>
    {
    }
}
