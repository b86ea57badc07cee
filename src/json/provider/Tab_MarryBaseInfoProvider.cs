/*
 * Specializes DataInstance for Tab_MarryBaseInfo rows and declares nothing further.
 */
namespace Shark
{
    public class Tab_MarryBaseInfoProvider : DataInstance<Tab_MarryBaseInfo>
    {
    }
}
