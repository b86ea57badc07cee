namespace Shark
{
    /// <summary>
    /// Declares a DataInstance specialised for Tab_StarSoulPaoPao rows, with no added members.
    /// </summary>
    public class Tab_StarSoulPaoPaoProvider : DataInstance<Tab_StarSoulPaoPao>
    {
    }
}
