/*
 * Specializes DataInstance for Tab_MarryXinWuBase rows and declares nothing further.
 */
namespace Shark
{
    public class Tab_MarryXinWuBaseProvider : DataInstance<Tab_MarryXinWuBase>
    {
    }
}
