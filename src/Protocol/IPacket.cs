/*
 * Contract for any packet that turns itself into bytes through ToBytes.
 */
namespace Ralmevik.Cps.Protocol
{
    public interface IPacket
    {
        byte[] ToBytes();
    }
}
