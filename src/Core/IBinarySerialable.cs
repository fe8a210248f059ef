/*
 * Declares a contract whose two methods take a BinaryReader and a BinaryWriter.
 */
using System.IO;

namespace Ralmevik.Cps.Core
{
    public interface IBinarySerialable
    {
        void R(BinaryReader r);
        void W(BinaryWriter r);
    }
}
