namespace Shark
{
	/// <summary>
	/// Binds Tab_LimitActivityBroadcast rows to the generic DataInstance container, adding no
	/// members.
	/// </summary>
	public class Tab_LimitActivityBroadcastProvider : DataInstance<Tab_LimitActivityBroadcast>
	{	
	}
}
