/*
 * Specializes DataInstance for Tab_Lockdown rows and adds nothing beyond the base constructor.
 */
namespace Shark
{
    public class Tab_LockdownProvider : DataInstance<Tab_Lockdown>
    {
        public Tab_LockdownProvider()
            : base()
        {
        }
    }
}
