namespace Shark
{
    /// <summary>
    /// Declares the DataInstance container for Tab_ItemCompoundTypeSetting rows; it adds no
    /// members.
    /// </summary>
    public class Tab_ItemCompoundTypeSettingProvider : DataInstance<Tab_ItemCompoundTypeSetting>
    {
    }

}
