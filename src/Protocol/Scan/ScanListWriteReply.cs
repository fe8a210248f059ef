/*
 * Holds the scan-list write acknowledgement and the request that writes one list as [index, item
 * count, items...], with Length 8 plus the item count.
 */
using System;
using System.Collections.Generic;

namespace Ralmevik.Cps.Protocol.Scan
{
    public class ScanListWriteReply : ReplyBase
    {
        public override ushort Cmd => 0x8029;

        public ScanListWriteReply(byte[] buffBytes) : base(buffBytes)
        {
            var b = this.Success;
        }
    }

    public class ScanListWriteRequest : UePacket
    {
        public override ushort Cmd => 0x2900;

        public byte Index { get; private set; }

        public List<byte> Items { get; private set; }

        public ScanListWriteRequest(byte index, List<byte> items)
        {
            Index = index;
            Items = items;
            DataPayload = new byte[2 + items.Count];
            DataPayload[0] = index;
            // The count and Length are single bytes, so a list is described exactly only up to 247
            // items; 3 items give Length 11.
            DataPayload[1] = (byte)items.Count;
            for (int i = 0; i < items.Count; i++)
            {
                DataPayload[2 + i] = items[i];
            }
            Length = (byte)(6 + this.DataPayload.Length);
            this.CalCheckSum();
        }

    }
}
