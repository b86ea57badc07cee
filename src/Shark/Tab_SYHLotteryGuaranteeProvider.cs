namespace Shark
{
	/// <summary>
	/// Binds Tab_SYHLotteryGuarantee rows to the generic DataInstance base, adding no members.
	/// </summary>
	public class Tab_SYHLotteryGuaranteeProvider : DataInstance<Tab_SYHLotteryGuarantee>
	{
	}
}
