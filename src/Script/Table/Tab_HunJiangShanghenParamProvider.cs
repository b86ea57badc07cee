/*
 * Declares the DataInstance container for Tab_HunJiangShanghenParam rows; it adds no members.
 */
namespace Shark
{
    public class Tab_HunJiangShanghenParamProvider : DataInstance<Tab_HunJiangShanghenParam>
    {
    }

}
