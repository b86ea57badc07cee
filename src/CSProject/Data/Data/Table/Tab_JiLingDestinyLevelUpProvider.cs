namespace Shark
{
    /// <summary>
    /// Declares the DataInstance table type whose rows are Tab_JiLingDestinyLevelUp objects.
    /// </summary>
    public class Tab_JiLingDestinyLevelUpProvider : DataInstance<Tab_JiLingDestinyLevelUp>
    {

    }
}
