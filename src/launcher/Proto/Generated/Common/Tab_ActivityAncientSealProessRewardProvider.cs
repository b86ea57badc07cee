namespace Shark
{
	/// <summary>
	/// Names the provider for Tab_ActivityAncientSealProessReward records on the generic
	/// DataInstance base.
	/// </summary>
	public class Tab_ActivityAncientSealProessRewardProvider : DataInstance<Tab_ActivityAncientSealProessReward>
	{
	}
}
