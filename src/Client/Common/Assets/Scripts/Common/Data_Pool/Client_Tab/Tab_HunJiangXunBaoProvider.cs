/*
 * Binds Tab_HunJiangXunBao rows to DataInstance and adds no members of its own.
 */
namespace Shark
{
    public class Tab_HunJiangXunBaoProvider : DataInstance<Tab_HunJiangXunBao>
    {

    }
}
