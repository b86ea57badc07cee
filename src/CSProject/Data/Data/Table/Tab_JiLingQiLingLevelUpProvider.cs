namespace Shark
{
    /// <summary>
    /// Declares the DataInstance table type whose rows are Tab_JiLingQiLingLevelUp objects.
    /// </summary>
    public class Tab_JiLingQiLingLevelUpProvider : DataInstance<Tab_JiLingQiLingLevelUp>
    {

    }
}
