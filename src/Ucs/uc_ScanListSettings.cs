/*
 * Shows and edits one ScanListInfo: BindScanList loads its fields into the boxes, and every change
 * event runs WriteBack, which rereads all boxes and stores them in the list. The _binding flag
 * keeps events raised while the boxes are being filled from writing back. Each mode box is paired
 * with a channel box that is usable only when its mode is 2. ChangeLanguage retranslates the boxes
 * and mode items, refills the mode lists and binds the same list again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// The settings of the selected scan list: priority channel 1 and 2, the transmit channel
    /// (ScanListModeBindKind) and the residence times. Every edit is written straight into the
    /// bound ScanListInfo; the page has no CollectValues for them.
    /// Mode 2 takes the channel chosen from the list's own channels.
    /// </summary>
    public partial class uc_ScanListSettings : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// This list is shared by both priority boxes and by every instance of this control, so
        /// ChangeLanguage in any instance retranslates the items for all. Value is the byte stored
        /// in PriorMode1 or PriorMode2.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> PriorModes = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>{ Text = "无", TextToken = "ScanListModule.PriorMode.0", Value = 0},
            new LangchangeAbleText<byte>{ Text = "选定信道", TextToken = "ScanListModule.PriorMode.1", Value = 1},
            new LangchangeAbleText<byte>{ Text = "指定信道", TextToken = "ScanListModule.PriorMode.2", Value = 2}
        };

        /// <summary>
        /// Modes for TxDesignedMode; as with the priority modes, only value 2 makes the paired
        /// channel box usable.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> TxModes = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>{ Text = "最后活动信道", TextToken = "ScanListModule.TxDesignedMode.0", Value = 0},
            new LangchangeAbleText<byte>{ Text = "选定信道", TextToken = "ScanListModule.TxDesignedMode.1", Value = 1},
            new LangchangeAbleText<byte>{ Text = "指定信道", TextToken = "ScanListModule.TxDesignedMode.2", Value = 2}
        };

        private const byte DesignedChannelMode = 2;

        private ScanListInfo _scanList;
        private List<ChannelData> _channels;
        /// <summary>
        /// True while controls are being filled, so any change events raised by the setters return
        /// from WriteBack instead of overwriting the list.
        /// </summary>
        private bool _binding;

        public uc_ScanListSettings()
        {
            InitializeComponent();
            uc_Prior1Mode.ValueTitleLangToken = "ScanListModule.Prior1";
            uc_Prior1Channel.ValueTitleLangToken = "ScanListModule.Prior1Channel";
            uc_Prior2Mode.ValueTitleLangToken = "ScanListModule.Prior2";
            uc_Prior2Channel.ValueTitleLangToken = "ScanListModule.Prior2Channel";
            uc_TxMode.ValueTitleLangToken = "ScanListModule.TxDesigned";
            uc_TxChannel.ValueTitleLangToken = "ScanListModule.TxDesignedChannel";
            uc_ResidenceTime.ValueTitleLangToken = "ScanListModule.ResidenceTime";
            uc_TxResidenceTime.ValueTitleLangToken = "ScanListModule.TxResidenceTime";
            FillModes();
            uc_Prior1Mode.SelectIndexChanged += (s, e) => WriteBack();
            uc_Prior1Channel.SelectIndexChanged += (s, e) => WriteBack();
            uc_Prior2Mode.SelectIndexChanged += (s, e) => WriteBack();
            uc_Prior2Channel.SelectIndexChanged += (s, e) => WriteBack();
            uc_TxMode.SelectIndexChanged += (s, e) => WriteBack();
            uc_TxChannel.SelectIndexChanged += (s, e) => WriteBack();
            uc_ResidenceTime.ValueChanged += (s, e) => WriteBack();
            uc_TxResidenceTime.ValueChanged += (s, e) => WriteBack();
            // The control stays disabled until BindScanList receives a non-null list.
            Enabled = false;
        }

        private void FillModes()
        {
            uc_Prior1Mode.SetItems(PriorModes);
            uc_Prior2Mode.SetItems(PriorModes);
            uc_TxMode.SetItems(TxModes);
        }

        /// <summary>
        /// Shows the settings of scanList; channels are the channels of that list, offered for the
        /// designated channels.
        /// </summary>
        public void BindScanList(ScanListInfo scanList, List<ChannelData> channels)
        {
            _binding = true;
            _scanList = scanList;
            _channels = channels;
            // A null list disables the control but leaves the previous values on screen, and
            // WriteBack then does nothing.
            Enabled = scanList != null;
            if (scanList != null)
            {
                BindPair(uc_Prior1Mode, uc_Prior1Channel, scanList.PriorMode1, scanList.PriorMode1ChannelIndex);
                BindPair(uc_Prior2Mode, uc_Prior2Channel, scanList.PriorMode2, scanList.PriorMode2ChannelIndex);
                BindPair(uc_TxMode, uc_TxChannel, scanList.TxDesignedMode, scanList.TxDesignedChannelIndex);
                // Both number boxes are limited to 0..255 in the designer, matching the byte
                // fields and the byte casts in WriteBack.
                uc_ResidenceTime.Value = scanList.ResidenceTime;
                uc_TxResidenceTime.Value = scanList.TxResidenceTime;
            }
            _binding = false;
        }

        private void BindPair(ucComboBoxPresentation mode, ucComboBoxPresentation channel, byte modeValue, ushort channelIndex)
        {
            // A stored mode with no matching item, such as 3, leaves the box empty, and ReadPair
            // then keeps the stored mode.
            if (!mode.SetDDLValue(a => ((LangchangeAbleText<byte>)a).Value == modeValue)) mode.Value = null;
            channel.ClearItemsAndText();
            // The box is refilled on every bind and matched by ChannelData.Index, not by position.
            // Index 5 selects the channel whose Index is 5, and an unknown index leaves the box
            // empty.
            channel.SetItems(_channels);
            if (!channel.SetDDLValue(a => ((ChannelData)a).Index == channelIndex)) channel.Value = null;
            // Modes 0 and 1 keep the stored channel index but lock its box.
            channel.ValueEnable = modeValue == DesignedChannelMode;
        }

        private void WriteBack()
        {
            if (_binding || _scanList == null) return;
            byte mode;
            ushort channel;
            // Any single event rereads all three pairs and both times, with the stored values as
            // fallbacks for empty boxes.
            ReadPair(uc_Prior1Mode, uc_Prior1Channel, _scanList.PriorMode1, _scanList.PriorMode1ChannelIndex, out mode, out channel);
            _scanList.PriorMode1 = mode;
            _scanList.PriorMode1ChannelIndex = channel;
            ReadPair(uc_Prior2Mode, uc_Prior2Channel, _scanList.PriorMode2, _scanList.PriorMode2ChannelIndex, out mode, out channel);
            _scanList.PriorMode2 = mode;
            _scanList.PriorMode2ChannelIndex = channel;
            ReadPair(uc_TxMode, uc_TxChannel, _scanList.TxDesignedMode, _scanList.TxDesignedChannelIndex, out mode, out channel);
            _scanList.TxDesignedMode = mode;
            _scanList.TxDesignedChannelIndex = channel;
            _scanList.ResidenceTime = (byte)uc_ResidenceTime.Value;
            _scanList.TxResidenceTime = (byte)uc_TxResidenceTime.Value;
        }

        /// <summary>
        /// An empty selection keeps the stored value.
        /// </summary>
        private static void ReadPair(ucComboBoxPresentation modeBox, ucComboBoxPresentation channelBox, byte oldMode, ushort oldChannel, out byte mode, out ushort channel)
        {
            var m = modeBox.Value as LangchangeAbleText<byte>;
            mode = m != null ? m.Value : oldMode;
            var c = channelBox.Value as ChannelData;
            // The channel is taken from its box even when the mode is not 2, so a locked box still
            // saves its selection.
            channel = c != null ? c.Index : oldChannel;
            // Unlocks the channel box once mode 2 is picked and locks it for any other mode.
            channelBox.ValueEnable = mode == DesignedChannelMode;
        }

        public void ChangeLanguage(I18n lang)
        {
            foreach (Control c in Controls)
            {
                (c as ILanguageChangeAble)?.ChangeLanguage(lang);
            }
            // The static mode items are translated before FillModes hands them to the boxes again.
            PriorModes.ForEach(a => a.ChangeLanguage(lang));
            TxModes.ForEach(a => a.ChangeLanguage(lang));
            // Refilled so the lists show the new texts, then the bound list is shown again.
            _binding = true;
            FillModes();
            _binding = false;
            // With no list bound, this only disables the control again.
            BindScanList(_scanList, _channels);
        }
    }
}
