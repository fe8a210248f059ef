/*
 * Frames a login password as one length byte followed by up to eight ASCII bytes, with Length 7
 * plus the password length.
 */
using System;
using System.Text;

namespace Ralmevik.Cps.Protocol.News
{
    /// <summary>
    /// Cps登入密码
    /// </summary>
    public class CpsPasswordRequest : UePacket
    {
        public override ushort Cmd => 0x2B00;

        public override bool IsRequest => true;

        public byte PasswordLength { get; set; }

        public byte[] Password { get; private set; }

        public CpsPasswordRequest(string passowrd)
        {
            if (!string.IsNullOrEmpty(passowrd))
            {
                var bytes = Encoding.ASCII.GetBytes(passowrd);
                // More than eight encoded bytes throws ArgumentOutOfRangeException before any
                // payload is built.
                if (bytes.Length > 8)
                {
                    throw new ArgumentOutOfRangeException();
                }
                this.Password = bytes;
                this.PasswordLength = (byte)this.Password.Length;
                this.DataPayload = new byte[1 + PasswordLength];
                Array.Copy(this.Password, 0, this.DataPayload, 1, this.PasswordLength);
                this.DataPayload[0] = this.PasswordLength;
                // The payload is one length byte plus the text, so "1234" gives
                // [4,'1','2','3','4'] and Length 11.
                this.Length = (byte)(7 + this.PasswordLength);
            }
            else
            {
                // A null or empty password still sends one zero length byte, which is why Length
                // is 7 and not 6.
                PasswordLength = 0;
                this.Length = 7;
                this.DataPayload = new byte[1];
            }
            this.CalCheckSum();
        }
    }
}
