/*
 * Specializes DataInstance for Tab_MarryGiftInfo rows and declares nothing further.
 */
namespace Shark
{
    public class Tab_MarryGiftInfoProvider : DataInstance<Tab_MarryGiftInfo>
    {
    }
}
