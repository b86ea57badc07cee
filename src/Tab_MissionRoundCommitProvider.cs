/*
 * Declares the commit table type, a DataInstance over Tab_MissionRoundCommit rows with no added
 * members.
 */
namespace Shark
{
    public class Tab_MissionRoundCommitProvider : DataInstance<Tab_MissionRoundCommit>
    {
    }
} 
