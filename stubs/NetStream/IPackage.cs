// Stand-in for IPackage of the maker library Ralmevik.NetStream (not served by any registry):
// one package cut from the received bytes.
namespace Ralmevik.NetStream
{
    public interface IPackage
    {
        /// <summary>
        /// Bytes of the receive buffer this package takes.
        /// </summary>
        int PackageBytesLength { get; }

        byte[] Bytes { get; }

        bool IsError { get; }
    }
}
