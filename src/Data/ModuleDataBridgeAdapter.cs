/*
 * Maps a fixed block of bridge adapter network settings to properties; R and W use the same field
 * order, and R consumes 104 bytes. Text fields are fixed-width byte arrays: R decodes them with
 * Encoding.Default and keeps any zero padding in the string, while W encodes them as ASCII and
 * pads with zeros. A few fields in the layout have no property, so R discards them and W writes
 * zeros there.
 */
using System;
using System.IO;
using System.Text;

namespace Ralmevik.Cps.Data
{
    public class ModuleDataBridgeAdapter:ModuleData
    {
        public override string ShortName => "BG";

        public override byte Index => 0x10;

        public uint NarrowSn { get; set; }
        public uint MatchingAccount { get; set; }
        public byte Mode { get; set; }
        public byte TestMode { get;set; }
        public byte TransitMode { get; set; }
        public string DomainName { get; set; }
        public uint Ip { get; set; }
        public uint Port { get; set; }
        public byte RomingEnable { get; set; }
        public uint R1 { get; set; }
        public uint LanIp { get; set; }
        public uint LanGateway { get; set; }
        public byte IPManually { get; set; }
        public uint UserId { get; set; }
        public byte AESAuthenticateEnable { get; set; }
        public string Password { get; set; }

        public ModuleDataBridgeAdapter(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        public override void R(BinaryReader r)
        {
            NarrowSn = r.ReadUInt32();
            MatchingAccount = r.ReadUInt32();
            // A 4-byte id here and one spare byte just below are read and dropped; W writes zeros
            // in their place.
            var dmrid = r.ReadUInt32();
            Mode = r.ReadByte();
            var temp = r.ReadByte();
            IPManually = r.ReadByte();
            AESAuthenticateEnable = r.ReadByte();
            var dm = r.ReadBytes(48);
            DomainName = Encoding.Default.GetString(dm);
            Ip = r.ReadUInt32();
            Port = r.ReadUInt32();
            RomingEnable = r.ReadByte();
            // Three bytes after RomingEnable are skipped; W writes three zeros there.
            var specialT = r.ReadBytes(3);
            LanIp = r.ReadUInt32();
            LanGateway = r.ReadUInt32();
            UserId = r.ReadUInt32();
            var pwddata = r.ReadBytes(16);
            Password = Encoding.Default.GetString(pwddata);
        }

        /// <summary>
        /// DomainName and Password must not be null, because Encoding.ASCII.GetBytes throws on
        /// null. Non-ASCII characters are written as '?'.
        /// </summary>
        public override void W(BinaryWriter w)
        {
            w.Write(NarrowSn);
            w.Write(MatchingAccount);
            var dmrid = (uint) 0;
            w.Write(dmrid);
            w.Write(Mode);
            byte t = 0;
            w.Write(t);
            w.Write(IPManually);
            w.Write(AESAuthenticateEnable);
            var data = Encoding.ASCII.GetBytes(DomainName);
            w.Write(data);
            // Pads the domain out to its 48-byte field.
            if (data.Length < 48)
            {
                var fill = new byte[48 - data.Length];
                w.Write(fill);
            }
            w.Write(Ip);
            w.Write(Port);
            w.Write(RomingEnable);
            w.Write(t);
            w.Write(t);
            w.Write(t);
            w.Write(LanIp);
            w.Write(LanGateway);
            w.Write(UserId);
            var pwddata = Encoding.ASCII.GetBytes(Password);
            w.Write(pwddata);
            // Pads the password out to its 16-byte field.
            if (pwddata.Length < 16)
            {
                var fill = new byte[16 - pwddata.Length];
                w.Write(fill);
            }
        }
    }
}
