/*
 * Holds the channel table as a list with one slot per possible channel. Each used channel sits at
 * the position given by its Index, and empty slots carry Index 0xFFFF. ParserParamBytes must run
 * first, because it reads the table dimensions and fills the list with the empty slots that R then
 * overwrites by index. The stream holds fixed-size channel records followed by a separate block of
 * fixed-size names, and R and W both walk the records before the names. CreateNew, Clear and
 * Exists change or query the list between a read and a write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Data
{
    public sealed class ModuleDataChannel:ModuleData
    {
        public override string ShortName => "CH";
        public override byte Index => 0x07;

	    public UInt16 MAX_CHANNEL_NUM { get; private set; }
        public byte CHAN_NAME_LEN { get; private set; }
        public byte R1 { get; private set; }
        public UInt16 SIZE_OF_CHANNEL_INFORMATION { get; private set; }
        public UInt16 SIZE_OF_CHANNEL_NAME { get; private set; }
        public UInt16 AvailableChannelNum { get; private set; }
        public Int16 RESERVED { get; private set; }

        public List<ChannelData> ChannelList { get; private set; } = new List<ChannelData>();

        public ModuleDataChannel(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        /// <summary>
        /// Along with the dimensions, builds MAX_CHANNEL_NUM empty slots so that R and CreateNew
        /// can assign channels by index.
        /// </summary>
        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_CHANNEL_NUM = r.ReadUInt16();
            CHAN_NAME_LEN = r.ReadByte();
            R1 = r.ReadByte();
            SIZE_OF_CHANNEL_INFORMATION = r.ReadUInt16();
            SIZE_OF_CHANNEL_NAME = r.ReadUInt16();
            for (int i = 0; i < MAX_CHANNEL_NUM; i++)
            {
                var ci = new ChannelData();
                ci.Index = 0xFFFF;
                ChannelList.Add(ci);
            }
        }

        public override void R(BinaryReader r)
        {
            AvailableChannelNum = r.ReadUInt16();
            RESERVED = r.ReadInt16();
            var nb = 0;
            var idx = 0;
            var aval = new List<int>();
            // A zero count throws FormatException, as does a zero Type, RxFreq or TxFreq in any
            // record read below, empty records included.
            if (AvailableChannelNum <= 0)
                throw new FormatException("Main.DataErrorException");
            // Reads records until the number of used ones reaches AvailableChannelNum. Example:
            // with MAX_CHANNEL_NUM 4, AvailableChannelNum 2 and records indexed 0 then 3, the loop
            // stops after the second record with idx 2. It then skips two record slots, reads two
            // names and assigns them to ChannelList[0] and ChannelList[3].
            for (int i = 0; i < MAX_CHANNEL_NUM; i++)
            {
                var ci = new ChannelData();
                ci.Index = r.ReadUInt16();
                if (ci.Index == 0xFFFF)
                {
                    ci.Available = false;
                    ci.Index = 0xFFFF;
                }
                else
                {
                    ci.Available = true;
                    nb++;
                }
                ci.Type = r.ReadByte();
                if(ci.Type == 0)
                    throw new FormatException("Main.DataErrorException");
                ci.Power = r.ReadByte();
                ci.RxFreq = r.ReadUInt32();
                if(ci.RxFreq == 0)
                    throw new FormatException("Main.DataErrorException");
                ci.TxFreq = r.ReadUInt32();
                if (ci.TxFreq == 0)
                    throw new FormatException("Main.DataErrorException");
                ci.TxContactsIndex = r.ReadUInt16();
                ci.PttStrategy = r.ReadByte();
                ci.NScambler = r.ReadByte();
                ci.CC = r.ReadByte();
                ci.Slot = r.ReadByte();
                ci.Polite = r.ReadByte();
                ci.EnhanceEncryption = r.ReadByte();
                ci.SecretIndex = r.ReadByte();
                var ByDig = r.ReadByte();
                ci.BValues1.Read(ByDig);
                ci.EnhanceEncryptionIdex = r.ReadByte();
                ci.Roaming = r.ReadByte();
                ci.EmergencySys = r.ReadByte();
                ci.AnalogBandWidth = r.ReadByte();
                ci.ScanEnable = r.ReadByte();
                ci.ScanSelectList = r.ReadByte();
                ci.AnalogRxCtdcs = r.ReadUInt16();
                ci.AnalogRxCtdcsType = r.ReadByte();
                ci.Signaling = r.ReadByte();
                ci.AnalogTxCtdcs = r.ReadUInt16();
                ci.AnalogTxCtdcsType = r.ReadByte();
                ci.BitValues2.Read(r.ReadByte());
                ci.GPSRevertChannel = r.ReadUInt16();
                ci.TailToneSwitch = r.ReadUInt16();
                ci.PttIdIdx = r.ReadByte();
                ci.Reserved = r.ReadByte();
                ci.RxGroupListIndex = r.ReadUInt16();

                // aval records, in stream order, where each record went, so the names read below
                // can be matched to their records. Empty records get 0xFFFF, and their names are
                // read and dropped.
                if (ci.Index == 0xFFFF)
                {
                    ChannelList[i] = ci;
                    aval.Add(0xFFFF);
                }
                else
                {
                    // The index read from the stream must be below MAX_CHANNEL_NUM, or the list
                    // assignment throws ArgumentOutOfRangeException.
                    ChannelList[ci.Index] = ci;
                    aval.Add(ci.Index);
                }
                if (nb == AvailableChannelNum)
                {
                    idx = i + 1;
                    break;
                }
            }
            // Skips the unread record slots. This relies on SIZE_OF_CHANNEL_INFORMATION matching
            // the 44 bytes that each record above consumes.
            var ll = MAX_CHANNEL_NUM - idx;
            if(ll > 0)
                r.ReadBytes(ll*SIZE_OF_CHANNEL_INFORMATION);
            // Names follow all MAX_CHANNEL_NUM record slots, in the same order as the records;
            // only as many names as records read are consumed.
            for (int i = 0; i < aval.Count; i++)
            {
                var tname = r.ReadStringGBK(SIZE_OF_CHANNEL_NAME, true);
                if(aval[i] != 0xFFFF)
                    ChannelList[aval[i]].Name = tname;
            }
        }

        /// <summary>
        /// Writes the count of available channels, then every slot in the list. A list of
        /// MAX_CHANNEL_NUM slots fills the whole record area, so the skip below does nothing.
        /// </summary>
        public override void W(BinaryWriter w)
        {
            var btl = ChannelList.FindAll(a => a.Available);
            w.Write((UInt16)btl.Count);
            w.Write(RESERVED);
            // With an empty list, only the count and the reserved word are written.
            if (ChannelList.Count <= 0) return;
            // Sorting by index puts used channels first and empty slots (0xFFFF) last. The list
            // itself keeps each channel at the position of its index, as R and CreateNew expect.
            var sorted = ChannelList.OrderBy(t => t.Index).ToList();
            for (int i = 0; i < sorted.Count; i++)
            {
                var item = sorted[i];
                if (item.Available)
                {
                    w.Write(item.Index);
                }
                else
                {
                    // Unused slots are set to 0xFFFF on the list entry itself, so this also
                    // changes ChannelList.
                    item.Index = 0xFFFF;
                    w.Write(item.Index);
                }
                w.Write(item.Type);
                w.Write(item.Power);
                w.Write(item.RxFreq);
                w.Write(item.TxFreq);
                w.Write(item.TxContactsIndex);
                w.Write(item.PttStrategy);
                w.Write(item.NScambler);
                w.Write(item.CC);
                w.Write(item.Slot);
                w.Write(item.Polite);
                w.Write(item.EnhanceEncryption);
                w.Write(item.SecretIndex);
                w.Write(item.BValues1.ToByte());
                w.Write(item.EnhanceEncryptionIdex);
                w.Write(item.Roaming);
                w.Write(item.EmergencySys);
                w.Write(item.AnalogBandWidth);
                w.Write(item.ScanEnable);
                w.Write(item.ScanSelectList);
                w.Write(item.AnalogRxCtdcs);
                w.Write(item.AnalogRxCtdcsType);
                w.Write(item.Signaling);
                w.Write(item.AnalogTxCtdcs);
                w.Write(item.AnalogTxCtdcsType);
                w.Write(item.BitValues2.ToByte());
                w.Write(item.GPSRevertChannel);
                w.Write(item.TailToneSwitch);
                w.Write(item.PttIdIdx);
                w.Write(item.Reserved);
                w.Write(item.RxGroupListIndex);
            }

            // Record slots the list lacks are skipped with Seek, which leaves whatever bytes the
            // stream already holds; this needs a seekable stream.
            var ll = MAX_CHANNEL_NUM - sorted.Count;
            if (ll > 0)
                w.Seek(ll * SIZE_OF_CHANNEL_INFORMATION, SeekOrigin.Current);
            // Names go out in the same sorted order as the records, so R pairs each name with the
            // right record.
            for (int i = 0; i < sorted.Count; i++)
            {
                w.WriteStringGBKWithMaxLength(sorted[i].Name, SIZE_OF_CHANNEL_NAME);
            }
        }

        /// <summary>
        /// Picks the lowest free Index from 1 up to MAX_CHANNEL_NUM - 1, never 0, and returns null
        /// when all are taken. With channels 1 and 2 in use, idx is 3 and the default name is
        /// 'Channel 4'. If an available channel already has that default name, the new one is named
        /// 'Channel 4 Channel 4', even when name is given. The new channel replaces the empty slot
        /// at that position.
        /// </summary>
        public ChannelData CreateNew(byte type = 1,string name = null)
        {
            var idx = 0;
            var nx = 1;
            var btl = ChannelList.FindAll(a => a.Available);
            while (nx < MAX_CHANNEL_NUM)
            {
                if (!btl.Exists(a => a.Index == nx))
                {
                    idx = nx;
                    break;
                }
                nx++;
            }
            if( idx == 0) return null;
            var ntName = $"Channel {idx+1}".Trim();
            var tmpName = btl.Exists(a => a.Name.Trim() == ntName.Trim());
            var ci = new ChannelData { Index =(ushort) idx, Type = type ,Available = true};
            ci.Name = name ?? $"Channel {idx + 1}";
            if (tmpName)
                ci.Name = $"Channel {idx + 1} Channel {idx + 1}";
            if (ci.Type == 1)
                ci.AnalogBandWidth = 0x02;
            // Defaults for every new channel; AnalogBandWidth ends up as 0x02 whatever the type.
            ci.Power = 1;
            ci.CC = 1;
            ci.RxFreq = 154600000;
            ci.TxFreq = 154600000;
            ci.AnalogBandWidth = 0x02;
            ChannelList[(ushort) idx] = ci;
            return ci;
        }

        /// <summary>
        /// Matches any slot, empty ones included, so Exists(0xFFFF) is true while any empty slot
        /// remains.
        /// </summary>
        public bool Exists(ushort idx)
        {
            return ChannelList.Exists(a => a.Index == idx);
        }
        /// <summary>
        /// Returns the copy from DeepClone without adding it to ChannelList; choosing its Index and
        /// position is left to the caller.
        /// </summary>
        public ChannelData CreateByClone(ChannelData ci)
        {
            return  ci.DeepClone();
        }

        /// <summary>
        /// Resets the table to empty slots but keeps the channel whose Index is 0 at position 0. If
        /// no entry has Index 0, the list is left unchanged.
        /// </summary>
        public void Clear()
        {
            var cdt = ChannelList.Find(a => a.Index == 0);
            if (cdt == null) return;
            ChannelList.Clear();
            for (int i = 0; i < MAX_CHANNEL_NUM; i++)
            {
                var ci = new ChannelData();
                ci.Index = 0xFFFF;
                ChannelList.Add(ci);
            }
            ChannelList[0] = cdt;
        }
    }
}
