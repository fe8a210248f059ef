/*
 * Quick message text with an index, serialized as a 4-byte header followed by UTF-16 little-endian
 * text.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.DTO
{
    public class FastMsg
    {
        public byte Index { get; set; }
        public byte Reserved1 { get; set; }
        public byte Reserved2 { get; set; }
        public string Content { get; set; }
        public byte[] ToBytes()
        {
            // buffer[1] is the char count, not the byte count: "Hi" with Index 0 gives header 0,
            // 2, 0, 0, then 4 text bytes, 8 in all.
            var cbuffer = Encoding.Unicode.GetBytes(Content);
            byte[] buffer = new byte[4 + cbuffer.Length];
            buffer[0] = this.Index;
            buffer[1] = (byte)this.Content.Length;
            buffer[2] = 0;
            buffer[3] = 0;
            Array.Copy(cbuffer, 0, buffer, 4, cbuffer.Length);

            return buffer;
        }

        public override string ToString()
        {
            return Content;
        }
    }
}
