/*
 * Specializes DataInstance for Tab_Mail rows and adds nothing beyond the base constructor.
 */
namespace Shark
{
    public class Tab_MailProvider : DataInstance<Tab_Mail>
    {
        public Tab_MailProvider()
            : base()
        {
        }
    }
}
