namespace Shark
{
    /// <summary>
    /// Declares the DataInstance container for Tab_JiYiCard rows; it adds no members.
    /// </summary>
    public class Tab_JiYiCardProvider : DataInstance<Tab_JiYiCard>
    {
    }

}
