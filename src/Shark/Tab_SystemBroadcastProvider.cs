namespace Shark
{
	/// <summary>
	/// Binds Tab_SystemBroadcast rows to the generic DataInstance base, adding no members.
	/// </summary>
	public class Tab_SystemBroadcastProvider : DataInstance<Tab_SystemBroadcast>
	{
	}
}
