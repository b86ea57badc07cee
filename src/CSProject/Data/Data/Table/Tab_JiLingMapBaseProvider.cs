namespace Shark
{
    /// <summary>
    /// Declares the DataInstance table type whose rows are Tab_JiLingMapBase objects.
    /// </summary>
    public class Tab_JiLingMapBaseProvider : DataInstance<Tab_JiLingMapBase>
    {

    }
}
