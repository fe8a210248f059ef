/*
 * Describes one scan list: its index, name, member channel numbers, two priority channel slots
 * with modes, a designated transmit channel and residence times.
 */
using System.Collections.Generic;

namespace Ralmevik.Cps.DTO
{
    public class ScanListInfo
    {
        public byte Index { get; set; }
        public string Name { get; set; }
        public List<ushort> Channels { get; private set; }
        public byte PriorMode1 { get; set; }
        public byte PriorMode2 { get; set; }
        public ushort PriorMode1ChannelIndex { get; set; }
        public ushort PriorMode2ChannelIndex { get; set; }
        public byte TxDesignedMode { get; set; }
        public byte R1 { get; set; }
        public ushort TxDesignedChannelIndex { get; set; }
        public byte ResidenceTime { get; set; }
        public byte TxResidenceTime { get; set; }
        public byte R2 { get; set; }
        public byte R3 { get; set; }
        /// <summary>
        /// Channels starts empty and its reference can only be set inside this class.
        /// </summary>
        public ScanListInfo(byte index)
        {
            Index = index;
            Channels = new List<ushort>();
        }

        /// <summary>
        /// Shows e.g. "3 - Main" for Index 3 and Name Main.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", Index, Name);
        }
    }
}
