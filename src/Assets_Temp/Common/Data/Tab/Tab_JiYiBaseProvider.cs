namespace Shark
{
    /// <summary>
    /// Table access for Tab_JiYiBase rows; all behaviour comes from DataInstance.
    /// </summary>
    public class Tab_JiYiBaseProvider : DataInstance<Tab_JiYiBase>
    {
    }
}
