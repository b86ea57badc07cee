/*
 * Specializes DataInstance for Tab_MissionDelivery rows and adds nothing beyond the base
 * constructor.
 */
namespace Shark
{
    public class Tab_MissionDeliveryProvider : DataInstance<Tab_MissionDelivery>
    {
        public Tab_MissionDeliveryProvider()
            : base()
        {
        }
    }
}
