namespace Shark
{
    /// <summary>
    /// Declares the DataInstance table type whose rows are Tab_JiLingQiLingBase objects.
    /// </summary>
    public class Tab_JiLingQiLingBaseProvider : DataInstance<Tab_JiLingQiLingBase>
    {

    }
}
