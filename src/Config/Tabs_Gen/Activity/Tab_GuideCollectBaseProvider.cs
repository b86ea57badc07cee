/*
 * Binds Tab_GuideCollectBase rows to DataInstance, adding no members of its own.
 */
namespace Shark
{
    public class Tab_GuideCollectBaseProvider : DataInstance<Tab_GuideCollectBase>
    {

    }
}
