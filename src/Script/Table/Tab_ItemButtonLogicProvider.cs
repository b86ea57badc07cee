namespace Shark
{
    /// <summary>
    /// Declares the DataInstance container for Tab_ItemButtonLogic rows; it adds no members.
    /// </summary>
    public class Tab_ItemButtonLogicProvider : DataInstance<Tab_ItemButtonLogic>
    {
    }

}
