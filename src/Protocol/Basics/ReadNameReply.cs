/*
 * Decodes the device-name reply. Byte 5 holds the name length in UTF-16 code units, and the name
 * follows from byte 6 as little-endian UTF-16.
 */
using System.Text;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.Basics
{
    /// <summary>
    /// 读取名称回复
    /// </summary>
    public class ReadNameReply:ReplyBase
    {
        public UeDeviceName NameObject { get;private set; }
        public override ushort Cmd => 0x8016;

        public ReadNameReply(byte[] buffBytes) : base(buffBytes)
        {
            if (Success)
            {
                NameObject = new UeDeviceName();
                NameObject.NameLen = buffBytes[5];
                if (NameObject.NameLen > 0)
                {
                    // Each unit takes two bytes, so NameLen 3 reads bytes 6 through 11. A zero
                    // length leaves RadioName unset.
                    int nameLen = NameObject.NameLen * 2;
                    NameObject.RadioName = Encoding.Unicode.GetString(buffBytes, 6, nameLen);
                }
            }
        }
    }
}
