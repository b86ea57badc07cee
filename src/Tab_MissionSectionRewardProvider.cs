namespace Shark
{
    /// <summary>
    /// Declares the section reward table type, a DataInstance over Tab_MissionSectionReward rows
    /// with no added members.
    /// </summary>
    public class Tab_MissionSectionRewardProvider : DataInstance<Tab_MissionSectionReward>
    {
    }
} 
