/*
 * Holds the packets that ask a device to enter or leave programming mode, with commands 0x0100 and
 * 0x0200, and the reply types for them, 0x8001 and 0x8002. PacketParser builds these replies when
 * it reads those command values. Each request sets its Length and computes its checksum in the
 * constructor, so it is ready to send once created.
 */
using System;

namespace Ralmevik.Cps.Protocol
{
    public class CpsModeEnterRequest : UePacket
    {
        public override ushort Cmd => 0x0100;

        public CpsModeEnterRequest() : base()
        {
            // 6 is also PacketParser's NormalMinPackSize, the header size the parser requires a
            // buffer to exceed.
            this.Length = 6;
            CalCheckSum();
        }

        public override String ToString()
        {
            return "请求进入写频模式";
        }
    }

    public class CpsModeEnterReply : ReplyBase
    {
        public override ushort Cmd => 0x8001;

        public CpsModeEnterReply(Byte[] data) : base(data)
        {
            var b = Success;
        }

        public override String ToString()
        {
            return "进入写频模式回复";
        }
    }

    public class CpsModeExitRequest : UePacket
    {
        public override ushort Cmd => 0x0200;

        public CpsModeExitRequest() : base()
        {
            // CalCheckSum runs after Length is set, as in the enter request.
            this.Length = 6;
            CalCheckSum();
        }

        public override String ToString()
        {
            return "请求退出写频模式";
        }
    }

    public class CpsModeExitReply : ReplyBase
    {
        public override ushort Cmd => 0x8002;

        public CpsModeExitReply(Byte[] data) : base(data)
        {
            var b = Success;
        }

        public override String ToString()
        {
            return "退出写频模式回复";
        }
    }


}
