/*
 * Binds the generic DataInstance to Tab_MiniMap records and declares no members of its own.
 */
using Shark;
namespace Shark 
{
	public class Tab_MiniMapProvider : DataInstance<Tab_MiniMap>
	{
	}
}
