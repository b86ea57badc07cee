/*
 * Specializes DataInstance for Tab_MarryWuNvBase rows and declares nothing further.
 */
namespace Shark
{
    public class Tab_MarryWuNvBaseProvider : DataInstance<Tab_MarryWuNvBase>
    {
    }
}
