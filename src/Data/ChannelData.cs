/*
 * Holds one channel's settings as properties, including two nested classes that each pack a set of
 * flags into a single byte, and can produce an independent deep copy. It derives from EventArgs,
 * so an instance can be passed as event data. The flag classes round-trip through Read and ToByte,
 * and DeepClone relies on that round trip to copy their state into the fresh flag objects of the
 * new instance.
 */
using System;

namespace Ralmevik.Cps.Data
{
    //频道数据
    public class ChannelData : EventArgs
    {
        /// <summary>
        /// Equals ushort.MaxValue, the largest value a ushort Index or channel reference can hold.
        /// </summary>
        public const ushort INVALID_CHANNEL = 65535;
        public ushort Index { get; set; }
        public string Name { get; set; }
        public byte Type { get; set; }
        public byte Power { get; set; }
        public uint RxFreq { get; set; }
        public uint TxFreq { get; set; }
        public ushort TxContactsIndex { get; set; }
        public byte PttStrategy { get; set; }
        public byte Reserved3 { get; set; }
        public byte NScambler { get; set; }
        public byte CC { get; set; }
        public byte Slot { get; set; }
        public byte Polite { get; set; }
        public byte EnhanceEncryption { get; set; }
        public byte SecretIndex { get; set; }
        /// <summary>
        /// Both flag objects are created with each instance, so they are never null unless replaced
        /// through the setter.
        /// </summary>
        public BitValues1 BValues1 { get; set; } = new BitValues1();
        public BitValuesEncrypt BitValues2 { get; set; } = new BitValuesEncrypt();
        public byte EmergencySys { get; set; }
        public byte AnalogBandWidth { get; set; }
        public byte ScanEnable { get; set; }
        public byte ScanSelectList { get; set; }
        public ushort AnalogRxCtdcs { get; set; }
        public byte AnalogRxCtdcsType { get; set; }
        public byte AnalogRxDcsInvert { get; set; }
        public ushort AnalogTxCtdcs { get; set; }
        public byte AnalogTxCtdcsType { get; set; }
        public byte AnalogTxDcsInvert { get; set; }
        public ushort GPSRevertChannel { get; set; }
        public byte Signaling { get; set; }
        public byte PttIdIdx { get; set; }
        public byte Reserved { get; set; }

        public ushort RxGroupListIndex { get; set; }
        /// <summary>
        /// Two bytes by default; DeepClone copies exactly two bytes from it.
        /// </summary>
        public byte[] Reserved2Bytes { get; set; } = new byte[2];
        public byte Roaming { get; set; }


        public byte EnhanceEncryptionIdex { get; set; }

        public bool Available { get; set; }
        public ushort TailToneSwitch { get; set; }

        /// <summary>
        /// Copies each scalar property and builds new objects for the array and the flag groups, so
        /// changes to the clone do not reach this instance.
        /// </summary>
        public ChannelData DeepClone()
        {
            ChannelData result = new ChannelData
            {
                Index = this.Index,
                Name = this.Name,
                Type = this.Type,
                Power = this.Power,
                RxFreq = this.RxFreq,
                TxFreq = this.TxFreq,
                TxContactsIndex = this.TxContactsIndex,
                PttStrategy = this.PttStrategy,
                Reserved3 = this.Reserved3,
                NScambler = this.NScambler,
                CC = this.CC,
                Slot = this.Slot,
                Polite = this.Polite,
                EnhanceEncryption = this.EnhanceEncryption,
                SecretIndex = this.SecretIndex,
                Reserved2Bytes = new byte[2],
                EmergencySys = this.EmergencySys,
                AnalogBandWidth = this.AnalogBandWidth,
                ScanEnable = this.ScanEnable,
                ScanSelectList = this.ScanSelectList,
                AnalogRxCtdcs = this.AnalogRxCtdcs,
                AnalogRxCtdcsType = this.AnalogRxCtdcsType,
                AnalogRxDcsInvert = this.AnalogRxDcsInvert,
                AnalogTxCtdcs = this.AnalogTxCtdcs,
                AnalogTxCtdcsType = this.AnalogTxCtdcsType,
                AnalogTxDcsInvert = this.AnalogTxDcsInvert,
                GPSRevertChannel = this.GPSRevertChannel,
                Signaling = this.Signaling,
                PttIdIdx = this.PttIdIdx,
                Reserved = this.Reserved,
                RxGroupListIndex = this.RxGroupListIndex,
                Roaming = this.Roaming,
                EnhanceEncryptionIdex = this.EnhanceEncryptionIdex,
                Available = this.Available,
                TailToneSwitch = this.TailToneSwitch
            };
            // Array.Copy throws if Reserved2Bytes was replaced with an array shorter than two
            // bytes.
            Array.Copy(Reserved2Bytes, result.Reserved2Bytes, 2);
            // Packs the source flags to a byte and unpacks it into the clone's own objects,
            // copying their values without sharing them.
            result.BValues1.Read(BValues1.ToByte());
            result.BitValues2.Read(BitValues2.ToByte());
            return result;
        }

        public override string ToString()
        {
            return string.Format("[{0}]{1}", Index, Name);
        }


        /// <summary>
        /// Eight bools, one per bit, from bit 0 (PrivateConfirmed) to bit 7 (RandomEncryption).
        /// </summary>
        public class BitValues1
        {
            public bool PrivateConfirmed { get; set; }
            public bool DirectTDMA { get; set; }
            public bool AESAuth { get; set; }
            public bool MicConfirmed { get; set; }
            public bool AutoRoaming { get; set; }
            public bool AESMode { get; set; }
            public bool GPSReport { get; set; }
            public bool RandomEncryption { get; set; }

            /// <summary>
            /// Example: 42 (bits 1, 3, 5) sets DirectTDMA, MicConfirmed and AESMode and clears the
            /// rest.
            /// </summary>
            public void Read(byte b)
            {
                this.PrivateConfirmed = (b & 1) == 1;
                this.DirectTDMA = (b & 2) == 2;
                this.AESAuth = (b & 4) == 4;
                this.MicConfirmed = (b & 8) == 8;
                this.AutoRoaming = (b & 16) == 16;
                this.AESMode = (b & 32) == 32;
                this.GPSReport = (b & 64) == 64;
                this.RandomEncryption = (b & 128) == 128;
            }

            /// <summary>
            /// Each flag has its own bit, so the sum acts as a bitwise OR: PrivateConfirmed plus
            /// AutoRoaming gives 1 + 16 = 17.
            /// </summary>
            public byte ToByte()
            {
                return (byte)((0
                    + (PrivateConfirmed ? 1 : 0)
                    + (DirectTDMA ? 2 : 0)
                    + (AESAuth ? 4 : 0)
                    + (MicConfirmed ? 8 : 0)
                    + (AutoRoaming ? 16 : 0)
                    + (AESMode ? 32 : 0)
                    + (GPSReport ? 64 : 0)
                    + (RandomEncryption ? 128 : 0)));
            }
        }


        /// <summary>
        /// Bit 0 is MultiKeyDecryption, bits 1-2 hold EnhancedEncrypt as a 0-3 value, and bits 3-5
        /// are DataEncrypt, EncryptEnable and RxOnly; bits 6-7 are unused.
        /// </summary>
        public class BitValuesEncrypt
        {
            public bool MultiKeyDecryption { get; set; }
            public byte EnhancedEncrypt { get; set; }
            public bool DataEncrypt { get; set; }
            public bool EncryptEnable { get; set; }
            public bool RxOnly { get; set; }

            public void Read(byte b)
            {
                this.MultiKeyDecryption = (b & 1) == 1;
                // Masks bits 1-2 and shifts down: 21 (binary 10101) gives EnhancedEncrypt 2, with
                // MultiKeyDecryption and EncryptEnable true.
                this.EnhancedEncrypt = (byte)((b & 6) >> 1);
                this.DataEncrypt = (b & 8) == 8;
                this.EncryptEnable = (b & 16) == 16;
                this.RxOnly = (b & 32) == 32;
            }

            public byte ToByte()
            {
                // EnhancedEncrypt must stay within 0-3; a larger value such as 4 shifts into bit 3
                // and reads back as DataEncrypt.
                return (byte)((0
                    + (MultiKeyDecryption ? 1 : 0)
                    + (EnhancedEncrypt << 1)
                    + (DataEncrypt ? 8 : 0)
                    + (EncryptEnable ? 16 : 0)
                    + (RxOnly ? 32 : 0)));
            }
        }
    }
}
