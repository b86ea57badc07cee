/*
 * Specializes DataInstance for Tab_MissionOperationNum rows and adds no members.
 */
namespace Shark
{
    public class Tab_MissionOperationNumProvider : DataInstance<Tab_MissionOperationNum>
    {
        public Tab_MissionOperationNumProvider()
            : base()
        {
        }
    }
}
