/*
 * Specializes DataInstance for Tab_MonitorBase rows and adds nothing beyond the base constructor.
 */
namespace Shark
{
    public class Tab_MonitorBaseProvider : DataInstance<Tab_MonitorBase>
    {
        public Tab_MonitorBaseProvider()
            : base()
        {
        }
    }
}
