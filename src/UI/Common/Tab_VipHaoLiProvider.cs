/*
 * Declares the provider type for Tab_VipHaoLi rows, inheriting DataInstance unchanged.
 */
namespace Shark
{
    public class Tab_VipHaoLiProvider : DataInstance<Tab_VipHaoLi>
    {
    }
}
