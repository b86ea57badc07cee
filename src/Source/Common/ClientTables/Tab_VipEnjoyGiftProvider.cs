/*
 * Binds DataInstance to Tab_VipEnjoyGift rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_VipEnjoyGiftProvider : DataInstance<Tab_VipEnjoyGift>
    {
	}
}
