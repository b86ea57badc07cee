namespace Shark
{
    /// <summary>
    /// Declares the DataInstance table type whose rows are Tab_JiLingQiLingGongMingAddAttr objects.
    /// </summary>
    public class Tab_JiLingQiLingGongMingAddAttrProvider : DataInstance<Tab_JiLingQiLingGongMingAddAttr>
    {

    }
}
