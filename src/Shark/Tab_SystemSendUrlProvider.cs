namespace Shark
{
	/// <summary>
	/// Binds Tab_SystemSendUrl rows to the generic DataInstance base, adding no members.
	/// </summary>
	public class Tab_SystemSendUrlProvider : DataInstance<Tab_SystemSendUrl>
	{
	}
}
