/*
 * Holds one encryption entry and serializes Content as a one-byte length followed by its ASCII
 * bytes.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.DTO
{
    public class Encrpyt
    {
        public byte Len { get; set; }
        public byte Index { get; set; } = 0xff;
        public byte Reserved1 { get; set; }
        public byte Reserved2 { get; set; }
        public string Content { get; set; }
        public uint[] EnContent { get; set; } = new uint[8];
        public bool IsShow { get; set; }
        /// <summary>
        /// &amp;&amp; binds before ||, so null or empty Content makes the entry empty whatever
        /// Index and Len are.
        /// </summary>
        public bool IsEmpty { get { return Index == 0xff && Len == 0 || (string.IsNullOrEmpty(Content)); } }

        public byte[] ToBytes()
        {
            // The prefix is Content.Length, e.g. "abc" yields 4 bytes: 3, then the three ASCII
            // codes; null Content throws.
            var cbuffer = ASCIIEncoding.ASCII.GetBytes(Content);
            byte[] buffer = new byte[1 + cbuffer.Length];
            buffer[0] = (byte)Content.Length;
            Array.Copy(cbuffer, 0, buffer, 1, cbuffer.Length);
            return buffer;
        }

        public override string ToString()
        {
            if (IsEmpty)
            {
                return " ";
            }
            return string.Format("[{0}]{1}", Index, Content);
        }
    }
}
