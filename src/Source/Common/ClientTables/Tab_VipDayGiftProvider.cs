/*
 * Binds DataInstance to Tab_VipDayGift rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_VipDayGiftProvider : DataInstance<Tab_VipDayGift>
    {
	}
}
