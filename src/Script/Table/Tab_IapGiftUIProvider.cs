namespace Shark
{
    /// <summary>
    /// Declares the DataInstance container for Tab_IapGiftUI rows; it adds no members.
    /// </summary>
    public class Tab_IapGiftUIProvider : DataInstance<Tab_IapGiftUI>
    {
    }

}
