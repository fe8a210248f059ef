/*
 * Holds the radio's general settings as settable properties and serializes a fixed subset of them
 * into a little-endian binary block. ToBytes sets up an in-memory BinaryWriter and hands it to W,
 * which writes the fields in a fixed order that differs from the declaration order. Properties
 * that W does not write, such as Name, Password and the audio gains, never reach the bytes, so
 * adding a setting to the output means adding a write to W at the right position.
 */
using System.IO;

namespace Ralmevik.Cps.Data
{
    public class BasicSettingStuct
    {
        public string Name { get; set; }
        /// <summary>
        /// Sq starts at 1 rather than 0, so a fresh instance writes 1 for that byte.
        /// </summary>
        public byte Sq { get; set; } = 1;
        public int RadioId { get; set; }
        public bool PasswordEnable { get; set; }
        public string Password { get; set; }

        public ushort TOT { get; set; }
        public ushort ChannelHoldTime { get; set; }
        public byte PowerSaveLevel { get; set; }
        public bool VA { get; set; }
        public byte VoxLevel { get; set; }
        public byte VoxEnable { get; set; }
        public byte EmergenceChannel { get; set; }
        public byte MicConfirmed { get; set; }
        public byte CampanderEnable { get; set; }
        public byte MicOptimize { get; set; }
        public byte SpeakerOptimize { get; set; }
        public byte DebugMode { get; set; }

        public bool VolumeLevelFollow { get; set; }
        public bool StandbyLedSwitch { get; set; }


        public byte EarphoneVALevel { get; set; }
        public byte EarphoneToneLevel { get; set; }
        public byte VALevel { get; set; }
        public byte DigMicGain { get; set; }
        public byte DigMicEarGain { get; set; }
        public byte DigSpkGain { get; set; }
        public byte DigSpkEarGain { get; set; }

        public byte AnaMicGain { get; set; }
        public byte AnaMicEarGain { get; set; }
        public byte AnaSpkGain { get; set; }
        public byte AnaSpkEarGain { get; set; }

        public byte ToneLevel { get; set; }
        public byte VoxUndetectTime { get; set; }
        public byte VoiceEncrpySwitch { get; set; }
        public byte KeyLockTime { get; set; }
        public byte KeyLockTypes { get; set; }

        public byte Language { get; set; }
        public byte SqLevel { get; set; }
        public bool VoiceRecordSwitch { get; set; }
        public bool VibrateSwitch { get; set; }
        public byte ChannelAccessRule { get; set; }
        public byte RemoteTone { get; set; }
        public ushort TailToneSwitch { get; set; }
        public byte Brightness { get; set; }
        public byte BackLightTime { get; set; }
        public byte KeyLock { get; set; }


        public int CallRangeMin { get; set; }
        public int CallRangeMax { get; set; }
        public int GCallRangeMin { get; set; }
        public ushort Tone { get; set; }
        public int GCallRangeMax { get; set; }


        public ushort Ta { get; set; }
        public ushort Tc { get; set; }
        public ushort TxTimeout { get; set; }
        public ushort CallTimeout { get; set; }
        public ushort Nd { get; set; }

        public ushort Ne { get; set; }
        public ushort Nr { get; set; }
        public ushort Npon { get; set; }
        public ushort NpOff { get; set; }
        public ushort Nwkp { get; set; }

        public byte Vox { get; set; }
        public byte CallTone { get; set; }
        public byte MicAnalogGain { get; set; }
        public byte MicDigitalGain { get; set; }
        public bool KeyTone { get; set; }

        public bool DeNoise { get; set; }
        public bool NEqSwitch { get; set; }

        public bool LoneWorkSwitch { get; set; }
        public byte LoneWorkRemindTime { get; set; }
        public byte LoneWorkResponseTime { get; set; }
        public int WhistleAlarm { get; set; }
        /// <summary>
        /// Disposing the writer flushes it and closes the stream; MemoryStream.ToArray still
        /// returns the data after the stream is closed.
        /// </summary>
        public byte[] ToBytes()
        {
            using (var ms = new MemoryStream())
            {
                using (var wr = new BinaryWriter(ms))
                {
                    // W can also be called directly with another writer to append this block to a
                    // larger stream.
                    W(wr);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes 49 bytes: five 4-byte ints (20), eleven 2-byte ushorts (22), five bytes, then two
        /// bool bytes. Any change to order or type shifts every following offset.
        /// </summary>
        public void W(BinaryWriter w)
        {
            // GCallRangeMax follows GCallRangeMin here even though Tone sits between them in the
            // declarations, and Tone is not written at all.
            w.Write(RadioId);
            w.Write(CallRangeMin);
            w.Write(CallRangeMax);
            w.Write(GCallRangeMin);
            w.Write(GCallRangeMax);
            w.Write(Ta);
            w.Write(Tc);
            w.Write(TxTimeout);
            w.Write(CallTimeout);
            w.Write(ChannelHoldTime);
            w.Write(Nd);
            w.Write(Ne);
            w.Write(Nr);
            w.Write(Npon);
            w.Write(NpOff);
            w.Write(Nwkp);
            w.Write(Sq);
            // Digital gain is written before analog gain.
            w.Write(MicDigitalGain);
            w.Write(MicAnalogGain);
            w.Write(Vox);
            w.Write(CallTone);
            // Bools are written as explicit 1 or 0 bytes.
            w.Write(VA ? (byte)1 : (byte)0);
            w.Write(KeyTone ? (byte)1 : (byte)0);
        }
    }
}
