namespace Shark
{
    /// <summary>
    /// Table access for Tab_JiLingWuHunLevelUp rows; all behaviour comes from DataInstance.
    /// </summary>
    public class Tab_JiLingWuHunLevelUpProvider : DataInstance<Tab_JiLingWuHunLevelUp>
    {
    }
}
