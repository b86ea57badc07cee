/*
 * Declares the DataInstance container for Tab_HuanJingObjParams rows; it adds no members.
 */
namespace Shark
{
    public class Tab_HuanJingObjParamsProvider : DataInstance<Tab_HuanJingObjParams>
    {
    }

}
