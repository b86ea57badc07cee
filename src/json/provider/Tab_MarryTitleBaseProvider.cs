/*
 * Specializes DataInstance for Tab_MarryTitleBase rows and declares nothing further.
 */
namespace Shark
{
    public class Tab_MarryTitleBaseProvider : DataInstance<Tab_MarryTitleBase>
    {
    }
}
