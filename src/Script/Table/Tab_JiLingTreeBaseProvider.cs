namespace Shark
{
    /// <summary>
    /// Declares the DataInstance container for Tab_JiLingTreeBase rows; it adds no members.
    /// </summary>
    public class Tab_JiLingTreeBaseProvider : DataInstance<Tab_JiLingTreeBase>
    {
    }

}
