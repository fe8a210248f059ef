// Stand-in for IParser of the maker library Ralmevik.NetStream (not served by any registry):
// turns the bytes received so far into one package, or null while more bytes are needed.
namespace Ralmevik.NetStream
{
    public interface IParser
    {
        IPackage Parser(byte[] buffBytes);

        /// <summary>
        /// 0 while the parser takes raw bulk data.
        /// </summary>
        int MinPacketSize { get; }
    }
}
