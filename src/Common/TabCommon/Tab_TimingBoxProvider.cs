/*
 * Exposes Tab_TimingBox rows through DataInstance, declaring no members of its own.
 */
namespace Shark
{
    public class Tab_TimingBoxProvider : DataInstance<Tab_TimingBox>
    {
    }
}
