namespace Shark
{
    /// <summary>
    /// Declares the DataInstance table type whose rows are Tab_JiLingJingJie objects.
    /// </summary>
    public class Tab_JiLingJingJieProvider : DataInstance<Tab_JiLingJingJie>
    {

    }
}
