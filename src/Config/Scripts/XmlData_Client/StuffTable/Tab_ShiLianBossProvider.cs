namespace Shark
{
    /// <summary>
    /// Binds Tab_ShiLianBoss to DataInstance, adding no members of its own.
    /// </summary>
    public class Tab_ShiLianBossProvider : DataInstance<Tab_ShiLianBoss>
    {
    }
}
