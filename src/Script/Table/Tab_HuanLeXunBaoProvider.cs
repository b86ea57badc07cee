/*
 * Declares the DataInstance container for Tab_HuanLeXunBao rows; it adds no members.
 */
namespace Shark
{
    public class Tab_HuanLeXunBaoProvider : DataInstance<Tab_HuanLeXunBao>
    {
    }

}
