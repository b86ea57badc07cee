/*
 * Binds DataInstance to Tab_GuildRedPacket rows; declares no members of its own.
 */
namespace Shark
{
    public class Tab_GuildRedPacketProvider : DataInstance<Tab_GuildRedPacket>
    {
    }
}
