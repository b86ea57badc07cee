namespace Shark
{
    /// <summary>
    /// Declares the DataInstance table type whose rows are Tab_JiLingTransformationAttr objects.
    /// </summary>
    public class Tab_JiLingTransformationAttrProvider : DataInstance<Tab_JiLingTransformationAttr>
    {

    }
}
