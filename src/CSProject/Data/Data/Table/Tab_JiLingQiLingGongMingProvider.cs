namespace Shark
{
    /// <summary>
    /// Declares the DataInstance table type whose rows are Tab_JiLingQiLingGongMing objects.
    /// </summary>
    public class Tab_JiLingQiLingGongMingProvider : DataInstance<Tab_JiLingQiLingGongMing>
    {

    }
}
