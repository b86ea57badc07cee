namespace Shark
{
    /// <summary>
    /// Declares the DataInstance table type whose rows are Tab_JiLingDestinyAddAttr objects.
    /// </summary>
    public class Tab_JiLingDestinyAddAttrProvider : DataInstance<Tab_JiLingDestinyAddAttr>
    {

    }
}
