/*
 * Reads and writes one fixed-layout block of radio-wide settings into the BasicSettingStuct held
 * in BC. R and W walk the same field sequence, so any field that is added, removed or resized must
 * change in both at the same spot. Several bytes and words pack more than one setting: R splits
 * them with masks and shifts, and W rebuilds them the same way. R also rejects or clamps some
 * values as it reads, so a block that is read and then written back can differ from the original
 * bytes.
 */
using System;
using System.IO;
using System.Text;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Data
{
    public sealed class ModuleDataBasicConfig:ModuleData
    {
        public override string ShortName => "BC";
        public override byte Index => 0x02;
        public BasicSettingStuct BC { get; private set; }
        /// <summary>
        /// BC is created once here and filled in place by R; W only reads from it.
        /// </summary>
        public ModuleDataBasicConfig(DataLayoutModuleInfo dmi) : base(dmi)
        {
            BC = new BasicSettingStuct();
        }

        /// <summary>
        /// Reads fields in stream order, so the reader must sit at the start of this block. A zero
        /// RadioId throws FormatException before anything else is read, which leaves the rest of BC
        /// as it was.
        /// </summary>
        public override void R(BinaryReader r)
        {
            BC.RadioId = r.ReadInt32();
            if(BC.RadioId == 0)
                throw new FormatException("Main.DataErrorException");
            BC.TOT = r.ReadUInt16();
            // One word holds four 4-bit gains, low nibble first: 0x4321 gives DigMicGain 1,
            // DigMicEarGain 2, AnaMicGain 3 and AnaMicEarGain 4.
            var digmic = r.ReadUInt16();
            BC.DigMicGain = (byte) (digmic & 0x0F);
            BC.DigMicEarGain = (byte)((digmic & 0xF0)>>4);
            BC.AnaMicGain = (byte)((digmic & 0x0F00) >> 8);
            BC.AnaMicEarGain = (byte)((digmic & 0xF000) >> 12);
            BC.PowerSaveLevel = r.ReadByte();
            BC.VA = r.ReadByte() == 1;
            var vlevel = r.ReadByte();
            // Levels above 4 are stored as 4, so a raw 7 reads back as 4 and W later writes 4.
            BC.VoxLevel = (byte) (vlevel > 4 ? 4 : vlevel );
            BC.EmergenceChannel = r.ReadByte();
            BC.VoxUndetectTime = r.ReadByte();
            // Undetect times above 10 are capped at 10.
            if(BC.VoxUndetectTime > 10)
                BC.VoxUndetectTime = 0x0A;
            BC.VoiceEncrpySwitch = r.ReadByte();
            BC.KeyLockTime = r.ReadByte();
            BC.KeyLockTypes = r.ReadByte();
            BC.Language = r.ReadByte();
            BC.SqLevel = r.ReadByte();
            BC.VoiceRecordSwitch = r.ReadByte() == 1;
            BC.KeyTone = r.ReadByte() == 1;
            BC.VibrateSwitch = r.ReadByte() == 1;
            BC.ChannelAccessRule = r.ReadByte();
            BC.RemoteTone = r.ReadByte();
            BC.KeyLock = r.ReadByte();
            BC.Name = r.ReadStringGBK(16, true);
            BC.Tone = r.ReadUInt16();
            // Two bytes here are read and dropped; W writes zeros in their place.
            r.ReadByte();
            r.ReadByte();
            BC.TailToneSwitch = r.ReadUInt16();
            BC.Brightness = r.ReadByte();
            BC.BackLightTime = r.ReadByte();
            BC.VoxEnable = r.ReadByte();
            // Bits 0, 1 and 2 of this byte are three separate switches. The other bits are dropped
            // here, and W writes them as zero.
            var displayFolloVolume = r.ReadByte();
            BC.VolumeLevelFollow = (displayFolloVolume & 0x01) == 0x01;
            BC.StandbyLedSwitch = (displayFolloVolume & 0x02) == 0x02;
            BC.LoneWorkSwitch = (displayFolloVolume & 0x04) == 0x04;
            BC.CampanderEnable = r.ReadByte();
            BC.MicOptimize = r.ReadByte();
            BC.SpeakerOptimize = r.ReadByte();
            BC.DebugMode = r.ReadByte();
            // The low nibble is the earphone VA level and the high nibble is the earphone tone
            // level: 0x52 gives 2 and 5.
            var toneVox = r.ReadByte();
            BC.EarphoneVALevel = (byte) (toneVox & 0x0F);
            BC.EarphoneToneLevel = (byte) ((toneVox & 0xF0) >> 4);
            var toneVox2 = r.ReadByte();
            BC.VALevel = (byte) (toneVox2 & 0x0F);
            BC.ToneLevel = (byte) ((toneVox2 & 0xF0) >> 4);
            BC.LoneWorkResponseTime = r.ReadByte();
            BC.LoneWorkRemindTime = r.ReadByte();
            // Four speaker gains, one per byte, lowest byte first, each masked to its low 5 bits:
            // 0x03120A1F gives 31, 10, 18 and 3.
            var digspree = r.ReadUInt32();
            BC.DigSpkGain = (byte) (digspree & 0x1F);
            BC.DigSpkEarGain = (byte) ((digspree & 0x1F00)>>8);
            BC.AnaSpkGain = (byte) ((digspree&0x1F0000)>>16);
            BC.AnaSpkEarGain = (byte) ((digspree & 0x1F000000) >> 24);
            var encryp = r.ReadByte();
            BC.PasswordEnable = (encryp & 0x01) == 0x01;
            BC.DeNoise = (encryp & 0x02) == 0x02;
            BC.NEqSwitch = (encryp & 0x04) == 0x04;
            // A length byte comes before the password text. When it is zero, no text is read and
            // Password keeps its previous value.
            var pwdlen = r.ReadByte();
            if (pwdlen > 0)
                BC.Password = r.ReadASCIIStringEx(pwdlen, false);
        }

        /// <summary>
        /// Writes BC in exactly the order R reads it.
        /// </summary>
        public override void W(BinaryWriter w)
        {
            w.Write(BC.RadioId);
            w.Write(BC.TOT);
            // Packs the four mic gains back into one word. Each gain must be 0 to 15, or it
            // carries into the next nibble.
            ushort digmic = BC.DigMicGain;
            digmic += (ushort) (BC.DigMicEarGain << 4);
            digmic += (ushort) (BC.AnaMicGain << 8);
            digmic += (ushort) (BC.AnaMicEarGain << 12);
            w.Write(digmic);
            w.Write(BC.PowerSaveLevel);
            w.WriteBoolEx(BC.VA);
            w.Write(BC.VoxLevel);
            w.Write(BC.EmergenceChannel);
            w.Write(BC.VoxUndetectTime);
            w.Write(BC.VoiceEncrpySwitch);
            w.Write(BC.KeyLockTime);
            w.Write(BC.KeyLockTypes);
            w.Write(BC.Language);
            w.Write(BC.SqLevel);
            w.WriteBoolEx(BC.VoiceRecordSwitch);
            w.Write(BC.KeyTone);
            w.WriteBoolEx(BC.VibrateSwitch);
            w.Write(BC.ChannelAccessRule);
            w.Write(BC.RemoteTone);
            w.Write(BC.KeyLock);
            w.WriteStringGBKWithMaxLength(BC.Name, 16);
            w.Write(BC.Tone);
            byte r0 = 0;
            w.Write(r0);
            w.Write(r0);
            w.Write(BC.TailToneSwitch);
            w.Write(BC.Brightness);
            w.Write(BC.BackLightTime);
            w.Write(BC.VoxEnable);
            // Rebuilds the switch byte from the three flags that R split out; the other five bits
            // are written as zero.
            byte displayFolloVolume = 0;
            displayFolloVolume += (byte)(BC.VolumeLevelFollow ? 0x01 : 0x00);
            displayFolloVolume += (byte)(BC.StandbyLedSwitch ? 0x02 : 0x00);
            displayFolloVolume += (byte)(BC.LoneWorkSwitch ? 0x04 : 0x00);
            w.Write(displayFolloVolume);
            w.Write(BC.CampanderEnable);
            w.Write(BC.MicOptimize);
            w.Write(BC.SpeakerOptimize);
            w.Write(BC.DebugMode);
            // Rejoins the two earphone levels, with the tone level in the high nibble, mirroring
            // the split in R.
            var toneval = BC.EarphoneVALevel;
            toneval |=(byte)(BC.EarphoneToneLevel<<4);
            w.Write(toneval);
            var toneval2 = BC.VALevel;
            toneval2 |= (byte)(BC.ToneLevel << 4);
            w.Write(toneval2);
            w.Write(BC.LoneWorkResponseTime);
            w.Write(BC.LoneWorkRemindTime);
            // Each speaker gain goes in its own byte, shifted by 0, 8, 16 and 24 bits, matching
            // the masks in R.
            uint digspark = BC.DigSpkGain;
            digspark += (uint)(BC.DigSpkEarGain << 8);
            digspark += (uint)(BC.AnaSpkGain << 16);
            digspark += (uint)(BC.AnaSpkEarGain << 24);
            w.Write(digspark);
            byte encryp = 0;
            encryp += (byte)(BC.PasswordEnable ? 0x01 : 0x00);
            encryp += (byte)(BC.DeNoise ? 0x02 : 0x00);
            encryp += (byte)(BC.NEqSwitch ? 0x04 : 0x00);
            w.Write(encryp);
            // A non-empty password is written as a length byte capped at 8, followed by at most
            // its first 8 ASCII bytes. A 10-character password therefore writes 8 and then its
            // first eight characters.
            if (!string.IsNullOrEmpty(BC.Password))
            {
                var data = Encoding.ASCII.GetBytes(BC.Password);
                var l = data.Length > 8 ? 8 : data.Length;
                w.Write((byte) l);
                w.Write(data, 0, l);
            }
            else
            {
                // With no password, a zero length byte is followed by eight zero bytes.
                byte dte = 0;
                w.Write(dte);
                var data = new byte[8];
                w.Write(data);
            }
        }
    }
}
