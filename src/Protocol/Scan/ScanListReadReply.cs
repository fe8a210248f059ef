/*
 * On Success, reads a scan list: byte 5 is the list index and byte 6 the channel count. That many
 * one-byte channels from index 7 are added in order to a ScanListInfo built for the index.
 */
using System;

using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Protocol.Scan
{
    public class ScanListReadReply : ReplyBase
    {
        public override ushort Cmd => 0x802b;

        public byte Index { get; private set; }

        public byte Count { get; private set; }

        public ScanListInfo Data { get; private set; }

        public ScanListReadReply(byte[] buffBytes) : base(buffBytes)
        {
            if (this.Success)
            {
                Index = buffBytes[5];
                Count = buffBytes[6];
                this.Data = new ScanListInfo(Index);
                for (int i = 0; i < Count; i++)
                {
                    var b = buffBytes[7 + i];
                    this.Data.Channels.Add(b);
                }
            }
        }
    }
}
