/*
 * A dialog that creates a batch of channels by cloning a given ChannelData into consecutive slots
 * of the ModuleDataChannel list loaded from App.Instance.CurrentFile. The constructor fills the
 * controls from the template channel and limits how many channels may be requested. Later value
 * changes recompute that limit through CalcMaxCount or num_StartIndex_ValueChanged. Picking an
 * entry in uc_RxFreq presets the bandwidth and receive-only controls. btn_OK_Click turns the
 * control values into hertz, checks every target slot before writing, and then stores one clone
 * per slot. The template's Type is overwritten while the channel-type box is used and is put back
 * from tempType when the dialog closes.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Ucs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ralmevik.Cps
{
    public partial class frm_ChannelMutiCreate : Form
    {
        /// <summary>
        /// The caller's template channel. btn_OK_Click clones it once per new slot, and changes
        /// made here to its Type reach the caller until tempType restores it.
        /// </summary>
        private readonly ChannelData _channelInfo;
        private readonly I18n i18N;

        private ModuleDataChannel _m;
        private ModuleDataBasicInfo _bi;
        /// <summary>
        /// The template's Type when the dialog opened. It is written back on close because
        /// uc_ChannelType_SelectIndexChanged overwrites _channelInfo.Type.
        /// </summary>
        byte tempType;
        public frm_ChannelMutiCreate(ChannelData channelInfo)
        {
            InitializeComponent();
            uc_BandWidth.Enabled = false;
            uc_RxFreq.SelectIndexChanged += Uc_RxFreq_SelectIndexChanged;
            groupBox1.Visible = false;
            i18N = App.Instance.ModuleService.I18N;
            _bi = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>(1);
            _m = App.Instance.CurrentFile.Data.Get<ModuleDataChannel>(7);
            // Leaves room for the space and index suffix that btn_OK_Click appends. For example, a
            // name length of 16 and a maximum of 1024 channels let the prefix hold 16 - 4 - 1 = 11
            // characters, where the 1 is the space.
            txt_Name.ValueMaxLen = _m.CHAN_NAME_LEN - _m.MAX_CHANNEL_NUM.ToString().Length - 1;
            _channelInfo = channelInfo;
            txt_Name.Value = GetNamePrex();
            tempType = channelInfo.Type;
            // Restores the Type on every close path, including closing without OK, not only after
            // a successful batch.
            FormClosed += (s, e) => _channelInfo.Type = tempType;
            var availableChls = _m.ChannelList.FindAll(a => a.Available);
            // The count is capped both by free slots and by the slots after the start position.
            // With a maximum of 1024, 10 available channels and a template at Index 5, the cap is
            // Math.Min(1014, 1018) = 1014.
            var maxList = Math.Min(_m.MAX_CHANNEL_NUM - availableChls.Count, _m.MAX_CHANNEL_NUM - (_channelInfo.Index + 1));

            num_TxFreq.ValueMin = (decimal)_bi.MinFreq;
            num_TxFreq.ValueMax = (decimal)_bi.MaxFreq;
            num_TxFreq.ValueText = string.Format("{0}Mhz-{1}Mhz",
                _bi.MinFreq,
                _bi.MaxFreq
                );

            num_RxFreq.ValueMin = (decimal)_bi.MinFreq;
            num_RxFreq.ValueMax = (decimal)_bi.MaxFreq;
            num_RxFreq.ValueText = string.Format("{0}Mhz-{1}Mhz",
                    _bi.MinFreq,
                    _bi.MaxFreq
                    );
            num_StartIndex.Value = _channelInfo.Index + 1;
            // Channel frequencies are held in hertz and shown in MHz, so 150000000 is displayed as
            // 150.
            num_TxFreq.Value = _channelInfo.TxFreq / 1000000M;
            num_RxFreq.Value = _channelInfo.RxFreq / 1000000M;
            num_Count.ValueMax = maxList;
            num_Count.ValueText = GetNumCountText(maxList);
            // With no room left the count is forced to 0, which btn_OK_Click refuses with a
            // warning; otherwise the count starts at 1.
            if (maxList < 1)
            {
                num_Count.Value = 0;
            }
            else
            {
                num_Count.Value = 1;
            }
            uc_ChannelType.SetItems(uc_ChannelTypeLang);
            ChangePictureBox();
            // Selects the entry whose byte Value equals the template's Type. Items of any other
            // class never match.
            uc_ChannelType.SetDDLValue((a) =>
            {
                var i18n = a as LangchangeAbleText<byte>;
                if (i18n == null)
                {
                    return false;
                }
                return i18n.Value == _channelInfo.Type;
            });

            uc_RxFreq.SetItems(FreqInfo.freqInfos);

            // RemoveAll below acts on the static BandWidthInfo.Values list itself, not on a copy.
            // Once the 25K entry is dropped, it stays gone for every later dialog in the process.
            var bandWidthInfos = BandWidthInfo.Values;
            if (Settings.IsRCA)
            {
                bandWidthInfos.RemoveAll((t) => t.Desc == "25K");
            }
            var bwItems = bandWidthInfos.Select((a) => (object)a).ToList();
            uc_BandWidth.SetItems(bwItems);

            ChangeLang();
        }
        /// <summary>
        /// Presets the dependent controls from the chosen FreqInfo. Values 2 to 6 select bandwidth
        /// Value 1 (12.5K), and any other value selects Value 2 (25K). Values 7 to 13 also force
        /// receive-only on and lock it. Receive-only is re-enabled first so that moving away from
        /// 7–13 unlocks it, but its checked state is left as it was.
        /// </summary>
        private void Uc_RxFreq_SelectIndexChanged(object sender, EventArgs e)
        {
            uc_RxOnly.Enabled = true;
            if (uc_RxFreq.Value is FreqInfo RxFreq)
            {
                if (RxFreq.Value == 2 || RxFreq.Value == 3 || RxFreq.Value == 4 || RxFreq.Value == 5 || RxFreq.Value == 6)
                {
                    uc_BandWidth.SetDDLValue(a =>
                       a is BandWidthInfo && (a as BandWidthInfo).Value == 1
                    );
                }
                else
                {
                    uc_BandWidth.SetDDLValue(a =>
                        a is BandWidthInfo && (a as BandWidthInfo).Value == 2
                    );
                }
                if (RxFreq.Value >= 7 && RxFreq.Value <= 13)
                {
                    uc_RxOnly.ValueOn = true;
                    uc_RxOnly.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Shows a type tag in label1 for Types 1 to 3. Any other Type leaves the previous text in
        /// place.
        /// </summary>
        private void ChangePictureBox()
        {
            switch (_channelInfo.Type)
            {
                case 1:
                    label1.Text = "ANA";
                    break;
                case 2:
                    label1.Text = "PDT";
                    break;
                case 3:
                    label1.Text = "DIG";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The localized pattern receives the current cap as its single argument.
        /// </summary>
        private string GetNumCountText(int v)
        {
            return string.Format(i18N.GetString("ChannelModule.MutiAdd.NumCountText"), v);
        }

        /// <summary>
        /// Recomputes the largest allowed count. Without cb_UseSame, each non-zero step limits how
        /// many steps fit between the start and the upper band edge. For example, a 150 MHz start,
        /// a 12.5 kHz step and a 174 MHz edge give (174000000 - 150000000) / 12500 = 1920, capped
        /// by free slots. A zero step leaves that side at the free-slot count. A current count
        /// above the new cap is pulled down to it.
        /// </summary>
        private void CalcMaxCount()
        {
            var availableChls = _m.ChannelList.FindAll(a => a.Available);
            var maxList = _m.MAX_CHANNEL_NUM - availableChls.Count;
            num_Count.ValueMax = maxList;
            num_Count.ValueText = GetNumCountText(maxList);

            if (!cb_UseSame.Checked)
            {
                //计算最大可创建频率的情况
                double max_tx = _bi.MaxFreq * 1000000;

                // The step is entered in kHz and multiplied by 1000 to hertz, matching the hertz
                // start value on the next line.
                uint offset = (uint)(num_TxStep.Value * 1000);
                uint start = (uint)(num_TxFreq.Value * 1000000);
                var txCount = maxList;
                if (offset != 0)
                {
                    txCount = (int)((max_tx - start) / offset);
                    if (txCount > maxList)
                    {
                        txCount = maxList;
                    }
                }

                var offset_rx = (uint)(num_RxStep.Value * 1000);
                var start_rx = (uint)(num_RxFreq.Value * 1000000);
                var rxCount = maxList;

                if (offset_rx != 0)
                {
                    rxCount = (int)((max_tx - start_rx) / offset_rx);
                    if (rxCount > maxList)
                    {
                        rxCount = maxList;
                    }
                }

                maxList = Math.Min(txCount, rxCount);
            }
            if (maxList > _m.MAX_CHANNEL_NUM - availableChls.Count)
            {
                maxList = _m.MAX_CHANNEL_NUM - availableChls.Count;
            }
            // num_StartIndex holds Index + 1. This cap keeps the last written index, startIndex +
            // count - 1, inside a list of MAX_CHANNEL_NUM entries.
            if (maxList > _m.MAX_CHANNEL_NUM - (int)num_StartIndex.Value)
            {
                maxList = _m.MAX_CHANNEL_NUM - (int)num_StartIndex.Value;
            }
            num_Count.ValueMax = maxList;
            num_Count.ValueText = GetNumCountText(maxList);
            if (num_Count.Value > maxList)
            {
                num_Count.Value = maxList;
            }
        }

        /// <summary>
        /// Replaces the designer text with translations looked up by each control's language token.
        /// uc_RxOnly uses fixed keys instead of its own tokens.
        /// </summary>
        private void ChangeLang()
        {
            Text = i18N.GetString("ChannelModule.MutiAdd.WinTitle");
            groupBox1.Text = i18N.GetString("ChannelModule.MutiAdd.FreqGroupText");
            btn_OK.Text = i18N.GetString("Main.OK");

            txt_Name.ValueTitle = i18N.GetString(txt_Name.ValueTitleLangToken);
            num_StartIndex.ValueTitle = i18N.GetString(num_StartIndex.ValueTitleLangToken);
            num_Count.ValueTitle = i18N.GetString(num_Count.ValueTitleLangToken);
            num_TxFreq.ValueTitle = i18N.GetString(num_TxFreq.ValueTitleLangToken);
            num_RxFreq.ValueTitle = i18N.GetString(num_RxFreq.ValueTitleLangToken);
            num_TxStep.ValueTitle = i18N.GetString(num_TxStep.ValueTitleLangToken);
            num_RxStep.ValueTitle = i18N.GetString(num_RxStep.ValueTitleLangToken);
            num_TxStep.ValueText = i18N.GetString(num_TxStep.ValueTextLangToken);
            num_RxStep.ValueText = i18N.GetString(num_RxStep.ValueTextLangToken);

            uc_RxOnly.ValueTitle = i18N.GetString("AnChannel.RxOnly");
            uc_RxOnly.CheckBoxText = i18N.GetString("AnChannel.ScanEnable.CheckText");

            uc_ChannelType.ValueTitle = i18N.GetString(uc_ChannelType.ValueTitleLangToken);
            cb_UseSame.Text = i18N.GetString("ChannelModule.MutiAdd.UseSame");

            uc_ChannelTypeLang.ForEach((a) => a.ChangeLanguage(i18N));

            uc_RxFreq.ValueTitle = i18N.GetString(uc_RxFreq.ValueTitleLangToken);
            uc_BandWidth.ValueTitle = i18N.GetString(uc_BandWidth.ValueTitleLangToken);
        }

        /// <summary>
        /// A bandwidth choice in uc_BandWidth. ToString supplies the displayed text, and Value is
        /// what btn_OK_Click stores in AnalogBandWidth.
        /// </summary>
        class BandWidthInfo
        {
            public byte Value { get; set; }
            public string Desc { get; set; }
            public static List<BandWidthInfo> Values { get; } = new List<BandWidthInfo>()
            {
                new BandWidthInfo() { Value = 1,Desc = "12.5K"},
                new BandWidthInfo() { Value = 2,Desc = "25K"},
            };

            public override string ToString()
            {
                return Desc;
            }
        }
        /// <summary>
        /// The only entry offered in the channel-type box. Because it is static, ChangeLang
        /// re-translates the same shared objects for every dialog.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_ChannelTypeLang = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>(){ Text = "模拟信道" ,TextToken= "ChannelModule.CreateMutiChannels.ChannelType.1",Value = 1},
        };

        /// <summary>
        /// Builds the batch from the control values. Bandwidth defaults to 1 when nothing is
        /// selected, and a count of 0 is refused. Every target index is checked against the
        /// available channels before anything is written, so a clash aborts the batch before any
        /// slot changes.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            var count = (int)num_Count.Value;
            var name = txt_Name.Value;
            if (string.IsNullOrEmpty(name))
            {
                name = GetNamePrex();
            }
            var startIndex = (int)num_StartIndex.Value;
            var txfreq = num_TxFreq.Value * 1000000;
            var txStep = num_TxStep.Value;
            var rxfreq = num_RxFreq.Value * 1000000;
            var rxStep = num_RxStep.Value;
            // Each FreqInfo value from 0 to 13 maps to one fixed frequency used for both transmit
            // and receive. Any other value keeps the entered frequencies.
            if (uc_RxFreq.Value != null)
            {
                if (uc_RxFreq.Value is FreqInfo info)
                {
                    if (info.Value == 2)
                    {
                        rxfreq = 151.82m * 1000000;
                        txfreq = 151.82m * 1000000;
                    }
                    else if (info.Value == 3)
                    {
                        rxfreq = 151.88m * 1000000;
                        txfreq = 151.88m * 1000000;
                    }
                    else if (info.Value == 4)
                    {
                        rxfreq = 151.94m * 1000000;
                        txfreq = 151.94m * 1000000;
                    }
                    else if (info.Value == 0 || info.Value == 5)
                    {
                        rxfreq = 154.6m * 1000000;
                        txfreq = 154.6m * 1000000;
                    }
                    else if (info.Value == 1 || info.Value == 6)
                    {
                        rxfreq = 154.57m * 1000000;
                        txfreq = 154.57m * 1000000;
                    }
                    else if (info.Value == 7)
                    {
                        rxfreq = 162.4m * 1000000;
                        txfreq = 162.4m * 1000000;
                    }
                    else if (info.Value == 8)
                    {
                        rxfreq = 162.425m * 1000000;
                        txfreq = 162.425m * 1000000;
                    }
                    else if (info.Value == 9)
                    {
                        rxfreq = 162.45m * 1000000;
                        txfreq = 162.45m * 1000000;
                    }
                    else if (info.Value == 10)
                    {
                        rxfreq = 162.475m * 1000000;
                        txfreq = 162.475m * 1000000;
                    }
                    else if (info.Value == 11)
                    {
                        rxfreq = 162.5m * 1000000;
                        txfreq = 162.5m * 1000000;
                    }
                    else if (info.Value == 12)
                    {
                        rxfreq = 162.525m * 1000000;
                        txfreq = 162.525m * 1000000;
                    }
                    else if (info.Value == 13)
                    {
                        rxfreq = 162.55m * 1000000;
                        txfreq = 162.55m * 1000000;
                    }
                }
            }
            var bandWidth = 1;
            if (uc_BandWidth.Value != null)
            {
                if (uc_BandWidth.Value is BandWidthInfo info)
                {
                    bandWidth = info.Value;
                }
            }
            if (_m == null) return;
            if (count == 0)
            {
                MessageBoxEx.Info("G.Warn", "ChannelModule.Create0Channels");
                return;
            }
            try
            {
                for (int i = 0; i < count; i++)
                {
                    var idx = startIndex + i;
                    if (_m.ChannelList.FindAll(a => a.Available).Exists(a => a.Index == idx))
                    {
                        var msg = string.Format(
                            Ralmevik.Cps.Core.App.Instance.ModuleService.I18N.GetString("ChannelModule.CreateMutiChannelsIndexExists"),
                            idx);
                        var title = Ralmevik.Cps.Core.App.Instance.ModuleService.I18N.GetString("G.Warn");
                        MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Taken once before writing, so names are compared only with channels that existed
                // before this batch.
                var availableChls = _m.ChannelList.FindAll(a => a.Available);

                // For example, a template at Index 4 gives startIndex 5. A count of 3 writes
                // ChannelList[5], [6] and [7], named "CHL ANA 6" to "CHL ANA 8" for Type 1,
                // because names use idx + 1.
                for (int i = 0; i < count; i++)
                {
                    var idx = startIndex + i;
                    var name_i = string.Format("{0} {1}", name, idx + 1);
                    var chlInfo = _m.CreateByClone(_channelInfo);//创建一个全新的channelInfo对象
                    chlInfo.Index = (ushort)idx;
                    // A name already used by an existing channel is repeated to make it differ, so
                    // "CHL ANA 6" becomes "CHL ANA 6 CHL ANA 6".
                    if (availableChls.Exists(a => a.Name.Trim() == name_i.Trim()))
                    {
                        chlInfo.Name = name_i + " " + name_i;
                    }
                    else
                    {
                        chlInfo.Name = name_i;
                    }
                    // Every channel in the batch gets the same transmit and receive frequency. The
                    // decimal hertz value is truncated when cast to uint.
                    chlInfo.TxFreq = (uint)txfreq;
                    chlInfo.RxFreq = (uint)rxfreq;
                    chlInfo.AnalogBandWidth = (byte)bandWidth;
                    chlInfo.BitValues2.RxOnly = uc_RxOnly.ValueOn;

                    _m.ChannelList[idx] = chlInfo;
                }
                MessageBoxEx.Info("G.Info", "ChannelModule.CreateMutiChannelsSuccess");
                // DialogResult is set before Close so the caller sees OK. Type is restored here as
                // well as in the FormClosed handler.
                DialogResult = DialogResult.OK;
                _channelInfo.Type = tempType;
                Close();
            }
            catch (Exception ex)
            {
                // None keeps the dialog open after an error so the user can retry. Slots written
                // before the exception stay written.
                DialogResult = DialogResult.None;
                MessageBoxEx.Error("G.Error", "Error:" + ex.Message);
            }
        }
        /// <summary>
        /// Builds the default prefix from the template's Type. Types 1, 2 and 3 add a tag, and any
        /// other Type leaves just "CHL".
        /// </summary>
        private string GetNamePrex()
        {
            var NamePre = "CHL";
            if (_channelInfo.Type == 1)
            {
                NamePre += " ANA";
            }
            else if (_channelInfo.Type == 2)
            {
                NamePre += " PDT";
            }
            else if (_channelInfo.Type == 3)
            {
                NamePre += " DIG";
            }
            return NamePre;
        }

        /// <summary>
        /// The preset buttons set the step in kHz. The value change then reaches CalcMaxCount
        /// through the step controls' ValueChanged handlers.
        /// </summary>
        private void btn_Tx0_Click(object sender, EventArgs e)
        {
            num_TxStep.Value = 0;
        }

        private void btn_Tx125_Click(object sender, EventArgs e)
        {
            num_TxStep.Value = 12.5M;
        }

        private void btn_Tx25_Click(object sender, EventArgs e)
        {
            num_TxStep.Value = 25M;
        }

        private void btn_Tx50_Click(object sender, EventArgs e)
        {
            num_TxStep.Value = 50M;
        }

        private void btn_Rx0_Click(object sender, EventArgs e)
        {
            num_RxStep.Value = 0;
        }

        private void btn_Rx125_Click(object sender, EventArgs e)
        {
            num_RxStep.Value = 12.5M;
        }

        private void btn_Rx25_Click(object sender, EventArgs e)
        {
            num_RxStep.Value = 25M;
        }

        private void btn_Rx50_Click(object sender, EventArgs e)
        {
            num_RxStep.Value = 50M;
        }

        /// <summary>
        /// Disables the step inputs and their preset buttons while one frequency is used for all
        /// channels. It then recomputes the cap, which in that mode ignores frequency limits.
        /// </summary>
        private void cb_UseSame_CheckedChanged(object sender, EventArgs e)
        {
            var check = cb_UseSame.Checked;
            num_TxStep.Enabled = !check;
            btn_Tx0.Enabled = !check;
            btn_Tx125.Enabled = !check;
            btn_Tx25.Enabled = !check;
            num_RxStep.Enabled = !check;
            btn_Rx0.Enabled = !check;
            btn_Rx125.Enabled = !check;
            btn_Rx25.Enabled = !check;
            CalcMaxCount();
        }

        private void num_TxFreq_ValueChanged(object sender, EventArgs e)
        {
            CalcMaxCount();
        }

        private void num_RxFreq_ValueChanged(object sender, EventArgs e)
        {
            CalcMaxCount();
        }

        /// <summary>
        /// When the typed prefix equals the trimmed name of an available channel, the text is
        /// replaced with "Channel " plus that channel's 1-based number.
        /// </summary>
        private void txt_Name_OnTextBoxTextChanged(object sender, EventArgs e)
        {
            var name = txt_Name.Value;
            var existChl = _m.ChannelList.FindAll(a => a.Available).Find(a => a.Name.Trim() == name.Trim());
            if (existChl != null)
            {
                txt_Name.Value = "";
                txt_Name.Value = "Channel " + (existChl.Index + 1).ToString();
            }
        }

        /// <summary>
        /// Recomputes the cap from the start position alone, ignoring free slots and frequencies.
        /// It resets the count to 1, or to 0 when no slot is left. For example, a maximum of 1024
        /// and a start of 1000 allow 24.
        /// </summary>
        private void num_StartIndex_ValueChanged(object sender, EventArgs e)
        {
            var v = num_StartIndex.Value;
            //计算准备创建的数量
            var maxList = _m.MAX_CHANNEL_NUM - Convert.ToUInt16(v);
            num_Count.ValueMax = maxList;
            num_Count.ValueText = GetNumCountText(maxList);
            if (maxList < 1)
            {
                num_Count.Value = 0;
            }
            else
            {
                num_Count.Value = 1;
            }
        }

        /// <summary>
        /// Lets the handler below ignore the first SelectIndexChanged it receives. Only later
        /// selections write the chosen type into the caller's _channelInfo and rebuild the name.
        /// </summary>
        bool firstLoad = true;
        private void uc_ChannelType_SelectIndexChanged(object sender, EventArgs e)
        {
            if (firstLoad)
            {
                firstLoad = false;
                return;
            }
            // If the selected item is not a LangchangeAbleText<byte>, the Type falls back to 1.
            _channelInfo.Type = ((sender as ucComboBoxPresentation).Value as LangchangeAbleText<byte>) == null ? (byte)1 : ((LangchangeAbleText<byte>)(sender as ucComboBoxPresentation).Value).Value;
            txt_Name.Value = GetNamePrex();
            ChangePictureBox();
        }
    }
}
