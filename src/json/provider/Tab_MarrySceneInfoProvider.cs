/*
 * Specializes DataInstance for Tab_MarrySceneInfo rows and declares nothing further.
 */
namespace Shark
{
    public class Tab_MarrySceneInfoProvider : DataInstance<Tab_MarrySceneInfo>
    {
    }
}
