/*
 * Binds Tab_GuideCollectBossTips rows to DataInstance, adding no members of its own.
 */
namespace Shark
{
    public class Tab_GuideCollectBossTipsProvider : DataInstance<Tab_GuideCollectBossTips>
    {

    }
}
