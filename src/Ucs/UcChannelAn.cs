/*
 * Edits analog radio channels one at a time from a list. BindChannels loads every drop-down from
 * the open file's module data and from static option tables, then BindChannel copies one
 * ChannelData into the controls. BindValues copies the control values back into that same object,
 * and the OK, previous and next handlers call it before they rebind, so edits land in the caller's
 * list. The nameRejected flag, set by BindValues, stops saving or paging when the name fails
 * validation. A pick in the fixed frequency list sets the stored Tx and Rx frequency and can force
 * the receive-only flag, using index-to-frequency tables that BindChannel and BindValues keep in
 * step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using System.Linq;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// Implements ILanguageChangeAble, so the host can pass an I18n to ChangeLanguage, which
    /// reloads titles and rebuilds the localized option lists.
    /// </summary>
    public class UcChannelAn : System.Windows.Forms.UserControl, ILanguageChangeAble
    {
        private ucTextPresentation txt_Name;
        private System.Windows.Forms.Button btn_OK;
        /// <summary>
        /// Raised after a successful OK save, and also by pictureBox2_Click for the close picture
        /// and the close button, so a subscriber cannot tell saving from closing by this event
        /// alone.
        /// </summary>
        public event EventHandler OnOk;

        /// <summary>
        /// 当按下上一个与下一个按钮时会触发 该事件
        /// </summary>
        public event EventHandler OnRefresh;

        private System.Windows.Forms.Button btn_Prev;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.Label lbl_Cnt;

        /// <summary>
        /// 当前的通道信息
        /// </summary>
        private ChannelData _ci;

        /// <summary>
        /// 当前选择的扫描表
        /// </summary>
        private ModuleDataScanList _scanlistData;

        /// <summary>
        /// 编辑对话框用到的频道表
        /// </summary>
        public List<ChannelData> Channels { get; private set; }
        /// <summary>
        /// Used only by the duplicate-name check in txt_Name_OnTextBoxTextChanged. It may differ
        /// from Channels, which is the list being paged through.
        /// </summary>
        public List<ChannelData> chs { get; private set; }
        /// <summary>
        /// 当前频道索引号
        /// </summary>
        public int CurrentIndex { get; private set; }

        /// <summary>
        /// Display text of the Tx tone sub-value, captured by BindChannel for tone types 1 to 3.
        /// For type 0 it keeps the previous channel's text.
        /// </summary>
        public string uc_TxCtcssCdcss_First { get; private set; }
        /// <summary>
        /// Same as the Tx capture, for Rx tone types 1 to 3.
        /// </summary>
        public string uc_RxCtcssCdcss_First { get; private set; }
        private ucNumberPresentation uc_Tx;
        private ucNumberPresentation uc_Rx;
        private System.Windows.Forms.GroupBox gb_Freq;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ucCheck uc_ScanEnable;
        private ucCheck uc_Power;
        private ucComboBoxPresentation uc_ScanList;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btn_Close;
        private ucComboBoxPresentation uc_BandWidth;
        private ucComboBoxPresentation ucCoPttId;
        private ucComboBoxPresentation uc_PttStrategy;
        private System.Windows.Forms.GroupBox gb_Yayin;
        private uc_TxCtcssCdcss uc_RxCtcssCdcss;
        private uc_TxCtcssCdcss uc_TxCtcssCdcss;
        private System.Windows.Forms.Button btn_Left_CtcssCdcss;
        private System.Windows.Forms.Button btn_Right_CtcssCdcss;
        private System.Windows.Forms.Button btn_Right_Hz;
        private ucComboBoxPresentation uc_anaEmergencySys;
        private FlowLayoutPanel flowLayoutPanel1;
        private ucComboBoxPresentation uc_cbbNScambler;
        private Label label1;
        private ucComboBoxPresentation ucSignaling;
        private ucComboBoxPresentation uc_TailTone;
        private ucComboBoxPresentation uc_ChannelType;
        private ucComboBoxPresentation uc_RxFreq;
        private ucCheck uc_RxOnly;
        /// <summary>
        /// Starts false, so the first SelectIndexChanged from uc_ChannelType only sets this flag.
        /// Every later selection change writes the type back to the current channel.
        /// </summary>
        private bool isBinding = false;
        /// <summary>
        /// Set true at the start of BindValues and cleared only after the name passes both checks.
        /// Callers read it to abandon saving or paging.
        /// </summary>
        private bool nameRejected = false;
        public event System.EventHandler<ChannelData> ChannelTypeChange;

        public UcChannelAn()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Runs once after designer setup. The numeric Tx and Rx boxes are hidden, so the frequency
        /// is chosen only through the fixed list in uc_RxFreq, and the channel type combo is
        /// disabled.
        /// </summary>
        private void Init()
        {
            this.uc_anaEmergencySys.Visible = Settings.ChannelModule_AnaEmergencySysVisable;
            this.uc_ChannelType.Enabled = false;
            this.uc_Tx.Visible = false;
            this.uc_Rx.Visible = false;
            this.uc_Power.Visible = Settings.ChannelModule_AnPowerHigh;
            this.uc_RxFreq.SelectIndexChanged += Uc_RxFreq_SelectIndexChanged;
        }

        /// <summary>
        /// Reacts to a fixed frequency pick. Values 2 to 6 select bandwidth item 1 (12.5K), and
        /// every other value selects item 2 (25K). Values 7 to 13 also force receive-only on and
        /// lock the box. RxOnly is re-enabled first, so moving away from 7 to 13 unlocks it, but
        /// its checked state is left as it was.
        /// </summary>
        private void Uc_RxFreq_SelectIndexChanged(object sender, EventArgs e)
        {
            this.uc_RxOnly.Enabled = true;
            // Null when nothing is selected or the item is not a FreqInfo; then only the RxOnly
            // unlock above takes effect.
            var value = this.uc_RxFreq.Value as FreqInfo;
            if (value != null)
            {
                if (value.Value == 2 || value.Value == 3 || value.Value == 4
                    || value.Value == 5 || value.Value == 6)
                {
                    this.uc_BandWidth.SetDDLValue(a =>
                  {
                      var v = a as BandWidthInfo;
                      if (v != null)
                      {
                          return v.Value == 1;
                      }
                      return false;
                  });
                }
                else
                {
                    this.uc_BandWidth.SetDDLValue(a =>
                   {
                       var v = a as BandWidthInfo;
                       if (v != null)
                       {
                           return v.Value == 2;
                       }
                       return false;
                   });

                    if (value.Value == 7 || value.Value == 8 || value.Value == 9 || value.Value == 10
                        || value.Value == 11 || value.Value == 12 || value.Value == 13)
                    {
                        this.uc_RxOnly.ValueOn = true;
                        this.uc_RxOnly.Enabled = false;
                    }
                }
            }

        }

        /// <summary>
        /// Option items for uc_BandWidth. Value is what BindValues stores in AnalogBandWidth, and
        /// Desc is the text returned by ToString.
        /// </summary>
        private class BandWidthInfo
        {
            /// <summary>
            /// One shared static list. BindBandWidthInfo passes this same instance to the combo
            /// and, under IsRCA, removes entries from it, so the removal persists for later binds.
            /// </summary>
            public static List<BandWidthInfo> Values { get; } = new List<BandWidthInfo>()
            {
                new BandWidthInfo(){ Value = 1, Desc = "12.5K" },
                new BandWidthInfo(){ Value = 2, Desc = "25K" },
            };
            /// <summary>
            /// 1 : 窄
            /// 2 : 宽
            /// </summary>
            public byte Value { get; set; }
            public string Desc { get; set; }

            public override string ToString()
            {
                return Desc;
            }
        }

        /// <summary>
        /// 绑定要修改的频道列表
        /// <param name="cs"></param>
        /// </summary>
        public void BindChannels(List<ChannelData> cs, int index, List<ChannelData> Chs)
        {
            // Entry point for the host. cs is the list paged through, index is the starting entry
            // and must lie inside cs, and Chs is the list checked for duplicate names. The option
            // lists are rebuilt on every call, then the starting channel is shown.
            Channels = cs;
            chs = Chs;
            // Fetched before the limit check but read only inside it, so its fields are used only
            // when ChannelModule_LimitFreq is on.
            var basicInfo = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>(1);
            // The PTT ID combo is shown or hidden from the Enable flag of module entry 10 in the
            // file header.
            ucCoPttId.Visible = App.Instance.CurrentFile.Data.Header.ModulesInfo[10].Enable;
            if (Settings.ChannelModule_LimitFreq)
            {
                // Bounds for the hidden numeric boxes come from the file's MinFreq and MaxFreq.
                // ValueText shows the range, for example min 400 and max 470 gives
                // "400Mhz-470Mhz".
                this.uc_Tx.ValueMin = (decimal)basicInfo.MinFreq;
                this.uc_Tx.ValueMax = (decimal)basicInfo.MaxFreq;
                this.uc_Tx.ValueText = string.Format("{0}Mhz-{1}Mhz", basicInfo.MinFreq, basicInfo.MaxFreq);

                this.uc_Rx.ValueMin = (decimal)basicInfo.MinFreq;
                this.uc_Rx.ValueMax = (decimal)basicInfo.MaxFreq;
                this.uc_Rx.ValueText = string.Format("{0}Mhz-{1}Mhz", basicInfo.MinFreq, basicInfo.MaxFreq);
            }
            // Must run before BindChannel, because BindChannel selects items by predicate and can
            // only match items that are already loaded.
            InitDDLs();
            Channels = cs;
            chs = Chs;
            // Throws ArgumentOutOfRangeException from the List indexer when index is outside cs.
            BindChannel(Channels[index], index);
        }

        /// <summary>
        /// Public pass-through to the Tx tone control's sub-value setter.
        /// </summary>
        public void ucTxCtcssShow(string str1)
        {
            this.uc_TxCtcssCdcss.SetValue_uc_Sub(str1);
        }

        /// <summary>
        /// Public pass-through to the Rx tone control's sub-value setter.
        /// </summary>
        public void ucRxCtcssShow(string str1)
        {
            uc_RxCtcssCdcss.SetValue_uc_Sub(str1);
        }
        /// <summary>
        /// Reloads every option list, then resets both tone controls so the first BindChannel
        /// starts from a cleared state. Paging later does not call this, so tone controls are not
        /// reset between channels.
        /// </summary>
        private void InitDDLs()
        {
            BindScanlist();
            BindBandWidthInfo();
            BindPttId();
            BindEmergencySys();
            BindPttStrategy();
            BindSignal();
            BindTailTone();
            BindFreqInfo();
            this.uc_TxCtcssCdcss.ResetValue(); 
            this.uc_RxCtcssCdcss.ResetValue();
        }

        /// <summary>
        /// 绑定通道信息到界面对象
        /// <param name="ci"></param>
        /// </summary>
        private void BindChannel(ChannelData ci, int index)
        {
            this._ci = ci;

            // The name length limit comes from the channel module record. The same limit fills the
            // help-text placeholders near the end of this method.
            var cd = Ralmevik.Cps.Core.App.Instance.CurrentFile.Data.Get<ModuleDataChannel>(7);
            this.txt_Name.ValueMaxLen = cd.CHAN_NAME_LEN;
            this.txt_Name.Value = this._ci.Name;

            // TxFreq is stored in Hz, and dividing by 1,000,000 gives MHz: 151820000 becomes
            // 151.82 and selects list value 2. A frequency not in this table leaves Freqindex at
            // 0.
            var txFreq = this._ci.TxFreq / 1000000d;
            var Freqindex = 0;
            // Loaded from the record first. The 162.xxx branches below override it to on and
            // disable the box.
            this.uc_RxOnly.ValueOn = _ci.BitValues2.RxOnly;
            if (txFreq == 151.82)
            {
                Freqindex = 2;
            }
            else if (txFreq == 151.88)
            {
                Freqindex = 3;
            }
            else if (txFreq == 151.94)
            {
                Freqindex = 4;
            }
            else if (txFreq == 154.600)
            {
                // Each of the two 154.x frequencies has two list entries, told apart by bandwidth.
                // AnalogBandWidth 1 picks 5 (or 6 below), and any other value picks 0 (or 1).
                // BindValues maps both entries back to the same Hz value.
                if (ci.AnalogBandWidth == 1)
                {
                    Freqindex = 5;
                }
                else
                {
                    Freqindex = 0;
                }

            }
            else if (txFreq == 154.570)
            {
                if (ci.AnalogBandWidth == 1)
                {
                    Freqindex = 6;
                }
                else
                {
                    Freqindex = 1;
                }
            }
            else if (txFreq == 162.400)
            {
                // Values 7 to 13 are receive-only entries. The box is forced on and locked,
                // matching what Uc_RxFreq_SelectIndexChanged and BindValues do for the same
                // values.
                Freqindex = 7;
                this.uc_RxOnly.ValueOn = true;
                this.uc_RxOnly.Enabled = false;
            }

            else if (txFreq == 162.425)
            {
                Freqindex = 8;
                this.uc_RxOnly.ValueOn = true;
                this.uc_RxOnly.Enabled = false;
            }


            else if (txFreq == 162.450)
            {
                Freqindex = 9;
                this.uc_RxOnly.ValueOn = true;
                this.uc_RxOnly.Enabled = false;
            }

            else if (txFreq == 162.475)
            {
                Freqindex = 10;
                this.uc_RxOnly.ValueOn = true;
                this.uc_RxOnly.Enabled = false;
            }

            else if (txFreq == 162.500)
            {
                Freqindex = 11;
                this.uc_RxOnly.ValueOn = true;
                this.uc_RxOnly.Enabled = false;
            }

            else if (txFreq == 162.525)
            {
                Freqindex = 12;
                this.uc_RxOnly.ValueOn = true;
                this.uc_RxOnly.Enabled = false;
            }

            else if (txFreq == 162.550)
            {
                Freqindex = 13;
                this.uc_RxOnly.ValueOn = true;
                this.uc_RxOnly.Enabled = false;
            }
            // Matches on FreqInfo.Value. If this selection raises SelectIndexChanged, that
            // handler's bandwidth choice is replaced by the explicit bandwidth binding further
            // down.
            this.uc_RxFreq.SetDDLValue(a =>
            {
                var v = a as FreqInfo;
                if (v != null)
                {
                    return v.Value == Freqindex;
                }
                return false;
            });

            // A type other than 1, 2 or 3 leaves the previous channel's badge text.
            switch (this._ci.Type)
            {
                case 1:
                    this.label1.Text = "ANA";
                    break;
                case 2:
                    this.label1.Text = "PDT";
                    break;
                case 3:
                    this.label1.Text = "DIG";
                    break;
            }

            this.uc_ScanEnable.ValueOn = (ci.ScanEnable == 1);

            // The blank placeholder inserted by BindScanlist is not a ScanListInfo, so a stored 0
            // matches only if some ScanListInfo has Index 0.
            this.uc_ScanList.SetDDLValue(o =>
            {
                var si = o as ScanListInfo;
                if (si == null)
                {
                    return false;
                }
                return si.Index == this._ci.ScanSelectList;
            });

            this.uc_Power.ValueOn = (ci.Power == 1);

            // Bandwidth is shown read-only here. It is cleared, then matched against
            // AnalogBandWidth. Under IsRCA only the 12.5K item exists.
            this.uc_BandWidth.Enabled = false;
            this.uc_BandWidth.Value = null;
            this.uc_BandWidth.SetDDLValue(a =>
            {
                var v = a as BandWidthInfo;
                if (v != null)
                {
                    return v.Value == ci.AnalogBandWidth;
                }
                return false;
            });

            this.uc_anaEmergencySys.SetDDLValue(a =>
            {
                var v = a as DigitEmergencySystemInfo;
                if (v == null)
                {
                    return false;
                }

                return v.Index == this._ci.EmergencySys;
            });

            // PttIdIdx 0 means none. Otherwise the value is used directly as the list position,
            // which lines up because BindPttId puts the blank at position 0 and the numbers 1 to
            // 32 at positions 1 to 32.
            if (this._ci.PttIdIdx == 0)
            {
                this.ucCoPttId.Value = null;
            }
            else
            {
                this.ucCoPttId.SetDDLIndex(this._ci.PttIdIdx);
            }

            this.uc_PttStrategy.SetDDLValue(a =>
            {
                var v = a as PttStrategyInfo;
                if (v != null)
                {
                    return v.Value == ci.PttStrategy;
                }
                return false;
            });

            this.ucSignaling.SetDDLValue(t =>
            {
                var v = t as SignalingInfo;
                if (v == null)
                {
                    return false;
                }
                return v.Value == ci.Signaling;
            });

            this.uc_cbbNScambler.SetDDLValue(a =>
            {
                var v = a as NScamblerInfo;
                if (v != null)
                {
                    return v.Value == ci.NScambler;
                }
                return false;
            });

            // Matches on Lv. The HasValue test stops an item that is not a uc_TailToneInfo (null
            // Lv, default 0) from matching a stored 0.
            this.uc_TailTone.SetDDLValue(a =>
            {
                var v = a as uc_TailToneInfo;
                var value1 = v?.Lv;
                var value2 = ci.TailToneSwitch;
                return value1.GetValueOrDefault() == value2 && value1.HasValue;
            });

            // Type 1 is loaded by index, and types 2 and 3 by OValue, the same split BindValues
            // uses when writing back. Type 0 passes 0 explicitly, and any other type leaves the
            // control as it was.
            switch (this._ci.AnalogTxCtdcsType)
            {
                case 0:
                    this.uc_TxCtcssCdcss.SetValue(0, this._ci.AnalogTxCtdcs, ValueType.Index);
                    break;
                case 1:
                    this.uc_TxCtcssCdcss.SetValue(this._ci.AnalogTxCtdcsType, this._ci.AnalogTxCtdcs, ValueType.Index);
                    uc_TxCtcssCdcss_First = this.uc_TxCtcssCdcss.uc_Sub_first;
                    break;
                case 2:
                    this.uc_TxCtcssCdcss.SetValue(this._ci.AnalogTxCtdcsType, this._ci.AnalogTxCtdcs, ValueType.OValue);
                    uc_TxCtcssCdcss_First = this.uc_TxCtcssCdcss.uc_Sub_first;
                    break;
                case 3:
                    this.uc_TxCtcssCdcss.SetValue(this._ci.AnalogTxCtdcsType, this._ci.AnalogTxCtdcs, ValueType.OValue);
                    uc_TxCtcssCdcss_First = this.uc_TxCtcssCdcss.uc_Sub_first;
                    break;
            }
            // Same split as the Tx side. Case 0 passes the record's own type field, which is 0
            // there.
            switch ((this._ci.AnalogRxCtdcsType))
            {
                case 0:
                    this.uc_RxCtcssCdcss.SetValue(this._ci.AnalogRxCtdcsType, this._ci.AnalogRxCtdcs, ValueType.Index);
                    break;
                case 1:
                    this.uc_RxCtcssCdcss.SetValue(this._ci.AnalogRxCtdcsType, this._ci.AnalogRxCtdcs, ValueType.Index);
                    uc_RxCtcssCdcss_First = this.uc_RxCtcssCdcss.uc_Sub_first;
                    break;
                case 2:
                    this.uc_RxCtcssCdcss.SetValue(this._ci.AnalogRxCtdcsType, this._ci.AnalogRxCtdcs, ValueType.OValue);
                    uc_RxCtcssCdcss_First = this.uc_RxCtcssCdcss.uc_Sub_first;
                    break;
                case 3:
                    this.uc_RxCtcssCdcss.SetValue(this._ci.AnalogRxCtdcsType, this._ci.AnalogRxCtdcs, ValueType.OValue);
                    uc_RxCtcssCdcss_First = this.uc_RxCtcssCdcss.uc_Sub_first;
                    break;
            }

            // The counter is one-based, for example index 0 of 5 shows "1 / 5". Prev and Next are
            // disabled at the list ends.
            this.CurrentIndex = index;
            this.lbl_Cnt.Text = string.Format("{0} / {1}", CurrentIndex + 1, this.Channels.Count);
            this.btn_Next.Enabled = index < this.Channels.Count - 1;
            this.btn_Prev.Enabled = index > 0;

            // Fills the placeholders with half and all of ValueMaxLen, for example 32 gives 16 and
            // 32. Once replaced, the placeholders are gone, so later binds change nothing until
            // ChangeLanguage reloads the raw text.
            this.txt_Name.ValueHelpeText = this.txt_Name.ValueHelpeText
             .Replace("{0}", $"{this.txt_Name.ValueMaxLen / 2}")
             .Replace("{1}", $"{this.txt_Name.ValueMaxLen}");

            // Items in this combo are set only by ChangeLanguage, so this match succeeds only
            // after ChangeLanguage has run at least once.
            this.uc_ChannelType.SetDDLValue(a =>
            {
                var v = a as LangchangeAbleText<byte>;
                if (v == null)
                {
                    return false;
                }
                return v.Value == _ci.Type;
            });
        }

        /// <summary>
        /// 绑定扫描列表
        /// </summary>
        private void BindScanlist()
        {
            // Returns early when no file is open or the scan list module is missing, leaving the
            // combo's previous items.
            var appInstance = Ralmevik.Cps.Core.App.Instance;
            var cpsFile = appInstance.CurrentFile;
            if (cpsFile == null)
            {
                return;
            }

            _scanlistData = cpsFile.Data.Get<ModuleDataScanList>(6);
            if (_scanlistData == null)
            {
                return;
            }
            // Items are boxed to object so the placeholder, of a different type, can share the
            // list at position 0.
            var listItems = _scanlistData.List.Select(a => (object)a).ToList();

            // 值为 0 时，启用扫描按钮是禁用的，所以值 0 时不扫描，不修改扫描状态
            listItems.Insert(0, new LangchangeAbleText<ushort>()
            {
                Value = 0,
                Text = " ",
                TextToken = "AnChannel.ScanList.ValueEmpty"
            });
            this.uc_ScanList.SetItems(listItems);

        }

        private void BindBandWidthInfo()
        {
            // This is the static list itself, not a copy, so under IsRCA the 25K entry is removed
            // from BandWidthInfo.Values for every later call too.
            var items = BandWidthInfo.Values;
            if (Settings.IsRCA)
            {
                items.RemoveAll(t => t.Desc == "25K");
            }
            var listItems = items.Select(a => (object)a).ToList();
            this.uc_BandWidth.SetItems(listItems);
        }

        private void BindFreqInfo()
        {
            var items = FreqInfo.freqInfos;
            this.uc_RxFreq.SetItems(items);
        }

        private void BindPttId()
        {
            // A position in this list equals the stored PttIdIdx: 0 is the blank item, followed by
            // the boxed ints 1 to 32.
            var values = new List<object>();
            values.Insert(0, new LangchangeAbleText<byte>()
            {
                Value = 0,
                Text = " ",
                TextToken = "AnChannel.PttId.ValueEmpty"
            });

            for (int i = 1; i <= 32; i++)
            {
                values.Add(i);
            }
            this.ucCoPttId.SetItems(values);
        }

        /// <summary>
        /// Also loads the scrambler list. ChangeLanguage calls this after it relocalizes both
        /// tables.
        /// </summary>
        private void BindPttStrategy()
        {

            this.uc_PttStrategy.SetItems(PttStrategyInfo.AnaAllItem);
            this.uc_cbbNScambler.SetItems(NScamblerInfo.NScamblerInfoItem);
        }

        private void BindSignal()
        {
            this.ucSignaling.SetItems(SignalingInfo.signnalInfos);
        }
        private void BindTailTone()
        {
            this.uc_TailTone.SetItems(uc_TailToneInfo.Values);
        }

        /// <summary>
        /// Saves the screen into the current channel, then rebinds the same channel so the controls
        /// show the values as stored. For example, a 162.xxx pick comes back with RxOnly locked on.
        /// Nothing is rebound or raised when the name is rejected.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // The result is discarded. BindValues reads the Rx tone control again for the value it
            // stores.
            this.uc_RxCtcssCdcss.GetValue();
            BindValues();
            if (this.nameRejected)
            {
                return;
            }
            BindChannel(Channels[CurrentIndex], CurrentIndex);
            OnOk?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 当保存或者翻页前会被调用，用于把界面对象值存到当前通道数据对象
        /// </summary>
        private void BindValues()
        {

            // Assume rejection until both name checks pass, so each early return leaves the flag
            // set for the callers.
            this.nameRejected = true;
            // Trimmed, so a name of only spaces counts as empty and is stored without surrounding
            // spaces.
            var name = this.txt_Name.Value.Trim();
            if (name.Length == 0)
            {
                MessageBoxEx.Warn("G.Warn", "ChannelModule.Editor.NameLenError");
                return;
            }

            // The limit is 32 bytes in GBK, where a Chinese character takes two bytes and an ASCII
            // letter one, so 16 Chinese characters or 32 letters fit.
            var nameByte = Encoding.GetEncoding("GBK").GetBytes(name);
            if (nameByte.Length > 32)
            {
                MessageBoxEx.Warn("G.Warn", "ChannelModule.Editor.NameLenError");
                return;
            }

            this.nameRejected = false;
            // From here on, fields are written one at a time. A failure partway leaves the earlier
            // fields already changed.
            this._ci.Name = name;
            // Taken from the checkbox first. The 162.xxx branches below force it true regardless
            // of the box.
            this._ci.BitValues2.RxOnly = uc_RxOnly.ValueOn;

            // Each list value maps to one Hz frequency, written to both Rx and Tx. Values 0 and 5
            // both store 154600000, and 1 and 6 both store 154570000; the bandwidth tells them
            // apart on reload. A null selection or a value outside 0 to 13 leaves both frequencies
            // unchanged.
            if (this.uc_RxFreq.Value != null)
            {
                var freqInfo = this.uc_RxFreq.Value as FreqInfo;
                if (freqInfo != null)
                {
                    if (freqInfo.Value == 2)
                    {
                        _ci.RxFreq = 151820000u;
                        _ci.TxFreq = 151820000u;
                    }
                    else if (freqInfo.Value == 3)
                    {
                        _ci.RxFreq = 151880000u;
                        _ci.TxFreq = 151880000u;
                    }
                    else if (freqInfo.Value == 4)
                    {
                        _ci.RxFreq = 151940000u;
                        _ci.TxFreq = 151940000u;
                    }
                    else if (freqInfo.Value == 5 || freqInfo.Value == 0)
                    {
                        _ci.RxFreq = 154600000u;
                        _ci.TxFreq = 154600000u;
                    }

                    else if (freqInfo.Value == 6 || freqInfo.Value == 1)
                    {
                        _ci.RxFreq = 154570000u;
                        _ci.TxFreq = 154570000u;
                    }

                    else if (freqInfo.Value == 7)
                    {
                        _ci.RxFreq = 162400000u;
                        _ci.TxFreq = 162400000u;
                        _ci.BitValues2.RxOnly = true;
                    }

                    else if (freqInfo.Value == 8)
                    {
                        _ci.RxFreq = 162425000u;
                        _ci.TxFreq = 162425000u;
                        _ci.BitValues2.RxOnly = true;
                    }

                    else if (freqInfo.Value == 9)
                    {
                        _ci.RxFreq = 162450000u;
                        _ci.TxFreq = 162450000u;
                        _ci.BitValues2.RxOnly = true;
                    }

                    else if (freqInfo.Value == 10)
                    {
                        _ci.RxFreq = 162475000u;
                        _ci.TxFreq = 162475000u;
                        _ci.BitValues2.RxOnly = true;
                    }

                    else if (freqInfo.Value == 11)
                    {
                        _ci.RxFreq = 162500000u;
                        _ci.TxFreq = 162500000u;
                        _ci.BitValues2.RxOnly = true;
                    }

                    else if (freqInfo.Value == 12)
                    {
                        _ci.RxFreq = 162525000u;
                        _ci.TxFreq = 162525000u;
                        _ci.BitValues2.RxOnly = true;
                    }

                    else if (freqInfo.Value == 13)
                    {
                        _ci.RxFreq = 162550000u;
                        _ci.TxFreq = 162550000u;
                        _ci.BitValues2.RxOnly = true;
                    }

                }
            }

            _ci.ScanEnable = (byte)(this.uc_ScanEnable.ValueOn ? 1 : 0);

            // Reset to 0 first, so the blank placeholder, which is not a ScanListInfo, saves as no
            // list.
            _ci.ScanSelectList = 0;

            if (this.uc_ScanList.Value != null)
            {
                var si = this.uc_ScanList.Value as ScanListInfo;
                if (si != null)
                {
                    _ci.ScanSelectList = si.Index;
                }
            }

            _ci.Power = (byte)(this.uc_Power.ValueOn ? 1 : 0);

            // A null or unrecognized selection keeps the old AnalogBandWidth.
            if (this.uc_BandWidth.Value != null)
            {
                var bwi = this.uc_BandWidth.Value as BandWidthInfo;
                if (bwi != null)
                {
                    _ci.AnalogBandWidth = bwi.Value;
                }
            }

            // Null or any ILanguageChangeAble item saves as 0. Other items are the boxed ints 1 to
            // 32, converted with Convert.ToByte, and a failed conversion also gives 0.
            var pttidIndex = this.ucCoPttId.Value;
            if (pttidIndex == null || pttidIndex is ILanguageChangeAble)
            {
                _ci.PttIdIdx = 0;
            }
            else
            {
                try
                {
                    _ci.PttIdIdx = Convert.ToByte(this.ucCoPttId.Value);
                }
                catch
                {
                    _ci.PttIdIdx = 0;
                }

            }
            if (this.uc_anaEmergencySys.Value == null)
            {
                _ci.EmergencySys = 0;
            }
            else
            {
                var pi = this.uc_anaEmergencySys.Value;
                // A selection that is not a DigitEmergencySystemInfo saves as 0, the same as the
                // blank item, whose Index is 0.
                _ci.EmergencySys = (byte)((pi as DigitEmergencySystemInfo)?.Index ?? 0);
            }

            var strategy = this.uc_PttStrategy.Value;
            if (strategy == null)
            {
                _ci.PttStrategy = 0;
            }
            else
            {
                var psi = strategy as PttStrategyInfo;
                if (psi != null)
                {
                    _ci.PttStrategy = psi.Value;
                }
                else
                {
                    _ci.PttStrategy = 0;
                }
            }
            // The tone, scrambler, signaling and tail-tone writes share one try block. An
            // exception shows its message and skips everything after it, while earlier fields keep
            // their new values and nameRejected stays false.
            try
            {
                var txValue = this.uc_TxCtcssCdcss.GetValue();
                var type = txValue.Item1;
                var value = txValue.Item2;
                // Type 0 is off and zeros the code and the invert flag. Type 1 stores an index, 2
                // an OValue, and 3 an OValue with the DCS invert flag set to 1. Any other type
                // leaves the Tx tone fields unchanged.
                switch (type)
                {
                    case 0:
                        {
                            _ci.AnalogTxCtdcsType = 0;
                            _ci.AnalogTxCtdcs = 0;
                            _ci.AnalogTxDcsInvert = 0;
                            break;
                        }

                    case 1:
                        {
                            _ci.AnalogTxCtdcsType = 1;
                            _ci.AnalogTxDcsInvert = 0;
                            _ci.AnalogTxCtdcs = value.GetFinalValueToWrite(ValueType.Index);
                            break;
                        }

                    case 2:
                        {
                            _ci.AnalogTxCtdcsType = 2;
                            _ci.AnalogTxDcsInvert = 0;
                            _ci.AnalogTxCtdcs = value.GetFinalValueToWrite(ValueType.OValue);
                            break;
                        }

                    case 3:
                        {
                            _ci.AnalogTxCtdcsType = 3;
                            _ci.AnalogTxDcsInvert = 1;
                            _ci.AnalogTxCtdcs = value.GetFinalValueToWrite(ValueType.OValue);
                            break;
                        }
                }

                var rxValue = this.uc_RxCtcssCdcss.GetValue();
                var type2 = rxValue.Item1;
                var value2 = rxValue.Item2;
                // Same mapping as the Tx side, writing the Rx type, code and invert flag.
                switch (type2)
                {
                    case 0:
                        {
                            _ci.AnalogRxCtdcsType = 0;
                            _ci.AnalogRxDcsInvert = 0;
                            _ci.AnalogRxCtdcs = 0;
                            break;
                        }

                    case 1:
                        {
                            _ci.AnalogRxCtdcsType = 1;
                            _ci.AnalogRxDcsInvert = 0;
                            _ci.AnalogRxCtdcs = value2.GetFinalValueToWrite(ValueType.Index);
                            break;
                        }

                    case 2:
                        {
                            _ci.AnalogRxCtdcsType = 2;
                            _ci.AnalogRxDcsInvert = 0;
                            _ci.AnalogRxCtdcs = value2.GetFinalValueToWrite(ValueType.OValue);
                            break;

                        }

                    case 3:
                        {
                            _ci.AnalogRxCtdcsType = 3;
                            _ci.AnalogRxDcsInvert = 1;
                            _ci.AnalogRxCtdcs = value2.GetFinalValueToWrite(ValueType.OValue);
                            break;
                        }
                }

                // A null selection or an item that is not an NScamblerInfo saves as 0.
                var nscambler = this.uc_cbbNScambler.Value;
                if (nscambler == null)
                {
                    _ci.NScambler = 0;
                }
                else
                {
                    var nsi = nscambler as NScamblerInfo;
                    if (nsi != null)
                    {
                        _ci.NScambler = nsi.Value;
                    }
                    else
                    {
                        _ci.NScambler = 0;
                    }
                }

                if (this.ucSignaling.Value != null)
                {
                    var si = this.ucSignaling.Value as SignalingInfo;
                    if (si != null)
                    {
                        _ci.Signaling = si.Value;
                    }
                    else { _ci.Signaling = 0; }
                }
                else { _ci.Signaling = 0; }

                // A null selection or an item that is not a uc_TailToneInfo saves as 0.
                var tailTone = this.uc_TailTone.Value as uc_TailToneInfo;
                _ci.TailToneSwitch = tailTone == null ? (ushort)0 : tailTone.Lv;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Error("G.Error", ex.Message);
            }
        }

        /// <summary>
        /// 绑定紧急报警系统
        /// </summary>
        private void BindEmergencySys()
        {
            // Returns early without a file or an emergency system module, leaving the combo's
            // previous items.
            var appInstance = Ralmevik.Cps.Core.App.Instance;
            var cpsFile = appInstance.CurrentFile;
            if (cpsFile == null)
            {
                return;
            }

            var digitSystemData = cpsFile.Data.Get<ModuleDataDigitEmergencySystem>(12);
            if (digitSystemData == null)
            {
                return;
            }
            // Keeps only the entries whose AnaOrDig is 1. They follow a blank entry with Index 0,
            // which BindValues saves as 0.
            var AnalogEmergencysystem = digitSystemData.SystemInfoList.Where(sys =>
                   {
                       if (sys.AnaOrDig == 1)
                       {
                           return true;
                       }
                       return false;
                   });
            var listItems = new List<DigitEmergencySystemInfo>();
            listItems.Add(new DigitEmergencySystemInfo() { Index = 0, Name = " " });
            listItems.AddRange(AnalogEmergencysystem);
            this.uc_anaEmergencySys.SetItems(listItems);
        }

        private void uc_ScanEnable_CheckStateChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Saves first and stays on the channel if the name is rejected. On the last entry it saves
        /// without moving. OnRefresh fires only after an actual move.
        /// </summary>
        private void btn_Next_Click(object sender, System.EventArgs e)
        {
            BindValues();
            if (this.nameRejected)
            {
                return;
            }

            var index = this.CurrentIndex + 1;
            if (index >= this.Channels.Count)
            {
                return;
            }

            BindChannel(this.Channels[index], index);
            OnRefresh?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Mirrors btn_Next_Click. On the first entry it saves without moving.
        /// </summary>
        private void btn_Prev_Click(object sender, System.EventArgs e)
        {
            BindValues();
            if (this.nameRejected)
            {
                return;
            }

            var index = this.CurrentIndex - 1;
            if (index < 0)
            {
                return;
            }

            BindChannel(this.Channels[index], index);
            OnRefresh?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Shared by pictureBox2 and btn_Close. It hides the parent and raises OnOk without calling
        /// BindValues, so screen edits since the last save are not written to the channel.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.Parent?.Hide();
            OnOk?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Reloads titles by token and relocalizes the static option tables before setting the
        /// combos' items again. The name help text is reloaded with its {0} and {1} placeholders,
        /// which BindChannel fills on the next bind.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            this.txt_Name.ValueTitle = lang.GetString(this.txt_Name.ValueTitleLangToken);
            this.txt_Name.ValueHelpeText = lang.GetString(this.txt_Name.ValueTextLangToken);

            this.uc_Tx.ValueTitle = lang.GetString(this.uc_Tx.ValueTitleLangToken);
            this.uc_Rx.ValueTitle = lang.GetString(this.uc_Rx.ValueTitleLangToken);
            this.uc_BandWidth.ValueTitle = lang.GetString(this.uc_BandWidth.ValueTitleLangToken);

            this.uc_Power.ValueTitle = lang.GetString(this.uc_Power.ValueTitleLangToken);
            this.uc_Power.CheckBoxText = lang.GetString("AnChannel.Power.CheckText");

            this.uc_ScanEnable.ValueTitle = lang.GetString(this.uc_ScanEnable.ValueTitleLangToken);
            this.uc_ScanEnable.CheckBoxText = lang.GetString("AnChannel.ScanEnable.CheckText");

            this.uc_anaEmergencySys.ValueTitle = lang.GetString(this.uc_anaEmergencySys.ValueTitleLangToken);

            this.uc_ScanList.ValueTitle = lang.GetString(this.uc_ScanList.ValueTitleLangToken);
            this.ucCoPttId.ValueTitle = lang.GetString(this.ucCoPttId.ValueTitleLangToken);
            this.uc_PttStrategy.ValueTitle = lang.GetString(this.uc_PttStrategy.ValueTitleLangToken);
            this.uc_cbbNScambler.ValueTitle = lang.GetString(this.uc_cbbNScambler.ValueTitleLangToken);
            this.uc_ChannelType.ValueTitle = lang.GetString("ChannelModule.CreateMutiChannels.ChannelType");
            uc_RxFreq.ValueTitle = lang.GetString(this.uc_RxFreq.ValueTitleLangToken);
            uc_RxOnly.ValueTitle = lang.GetString("AnChannel.RxOnly");
            uc_RxOnly.CheckBoxText = lang.GetString("AnChannel.ScanEnable.CheckText");

            ChanelTypeInfo.ChangeLanguages(lang);
            // The only place channel-type items are loaded. BindChannel's type selection depends
            // on this having run.
            this.uc_ChannelType.SetItems(ChanelTypeInfo.ChanelTypeList);

            PttStrategyInfo.ChangeLanguages(lang);
            NScamblerInfo.ChangeLanguages(lang);
            SignalingInfo.ChangeLanguages(lang);
            BindPttStrategy();

            BindSignal();

            this.tabPage1.Text = lang.GetString("Main.Config");

            this.gb_Freq.Text = lang.GetString("Main.Freq");
            this.gb_Yayin.Text = lang.GetString("AnChannel.CTCSS");
            this.btn_OK.Text = lang.GetString("Main.OK");
            this.btn_Close.Text = lang.GetString("Main.Close");

            this.ucSignaling.ValueTitle = lang.GetString("DiChannel.Signaling");
            this.uc_TailTone.ValueTitle = lang.GetString("BaseConfigsModule.TailTone");
            BindTailTone();
        }

        /// <summary>
        /// Runs on each name change. A name that matches, after trimming, an entry in chs with a
        /// different Index is replaced by "Channel " plus the one-based index, for example Index 4
        /// gives "Channel 5".
        /// </summary>
        private void txt_Name_OnTextBoxTextChanged(object sender, System.EventArgs e)
        {
            var name = this.txt_Name.Value;
            var channel = chs.Find(a => a.Name.Trim() == name.Trim());
            if (channel != null && channel.Index != this._ci.Index)
            {
                this.txt_Name.Value = "";
                this.txt_Name.Value = "Channel " + (this._ci.Index + 1).ToString();
            }
        }

        /// <summary>
        /// Both tone controls are passed, and the copy is carried out by the Tx control's
        /// btn_Right_SetValue.
        /// </summary>
        private void btn_Right_CtcssCdcss_Click(object sender, EventArgs e)
        {
            uc_TxCtcssCdcss.btn_Right_SetValue(uc_TxCtcssCdcss, uc_RxCtcssCdcss);
        }
        private void btn_Left_CtcssCdcss_Click(object sender, EventArgs e)
        {
            uc_TxCtcssCdcss.btn_Left_SetValue(uc_TxCtcssCdcss, uc_RxCtcssCdcss);
        }
        private void btn_Right_Hz_Click(object sender, EventArgs e)
        {
            // Acts on the hidden numeric Tx and Rx boxes; the designer also hides this button.
            uc_TxCtcssCdcss.btn_Right_SetHz(uc_Tx, uc_Rx);
        }

        /// <summary>
        /// Keeps Rx equal to Tx whenever Tx changes. Both boxes are hidden by Init.
        /// </summary>
        private void uc_Tx_ValueChanged(object sender, EventArgs e)
        {
            this.uc_Rx.Value = this.uc_Tx.Value;
        }

        /// <summary>
        /// Signaling visibility is applied on Load, from ChannelModule_AnSignalingVisable.
        /// </summary>
        private void UcChannelAn_Load(object sender, EventArgs e)
        {
            this.ucSignaling.Visible = Settings.ChannelModule_AnSignalingVisable;
        }

        private void uc_Rx_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The first event after construction only sets isBinding. Later events write the selected
        /// type into Channels[CurrentIndex] and raise ChannelTypeChange with a null sender and that
        /// channel as the argument.
        /// </summary>
        private void ucChannelType_SelectIndexChanged(object sender, EventArgs e)
        {
            if (this.isBinding)
            {
                var value = this.uc_ChannelType.Value as LangchangeAbleText<byte>;
                if (this.Channels == null)
                {
                    return;
                }

                this.Channels[this.CurrentIndex].Type = value.Value;
                this.ChannelTypeChange?.Invoke(null, this.Channels[this.CurrentIndex]);
            }
            else
            {
                this.isBinding = true;
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// <param name="disposing"></param>
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not from a
            // finalizer; base disposal runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Prev = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.lbl_Cnt = new System.Windows.Forms.Label();
            this.gb_Freq = new System.Windows.Forms.GroupBox();
            this.btn_Right_Hz = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gb_Yayin = new System.Windows.Forms.GroupBox();
            this.btn_Left_CtcssCdcss = new System.Windows.Forms.Button();
            this.btn_Right_CtcssCdcss = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uc_ChannelType = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_RxFreq = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_Tx = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.uc_Rx = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.uc_Power = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_ScanEnable = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_RxOnly = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_ScanList = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.ucCoPttId = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_PttStrategy = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_anaEmergencySys = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_cbbNScambler = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.ucSignaling = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_TailTone = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_BandWidth = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_RxCtcssCdcss = new Ralmevik.Cps.Ucs.uc_TxCtcssCdcss();
            this.uc_TxCtcssCdcss = new Ralmevik.Cps.Ucs.uc_TxCtcssCdcss();
            this.txt_Name = new Ralmevik.Cps.Ucs.ucTextPresentation();
            this.gb_Freq.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gb_Yayin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.btn_OK.Location = new System.Drawing.Point(269, 550);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(336, 34);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确定(&O)";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Prev
            // 
            this.btn_Prev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Prev.Location = new System.Drawing.Point(9, 550);
            this.btn_Prev.Name = "btn_Prev";
            this.btn_Prev.Size = new System.Drawing.Size(78, 34);
            this.btn_Prev.TabIndex = 1;
            this.btn_Prev.Text = "<-(&P)";
            this.btn_Prev.UseVisualStyleBackColor = true;
            this.btn_Prev.Click += new System.EventHandler(this.btn_Prev_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Next.Location = new System.Drawing.Point(179, 550);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(78, 34);
            this.btn_Next.TabIndex = 1;
            this.btn_Next.Text = "->(&N)";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Cnt.Location = new System.Drawing.Point(93, 558);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new System.Drawing.Size(80, 20);
            this.lbl_Cnt.TabIndex = 2;
            this.lbl_Cnt.Text = "- / -";
            this.lbl_Cnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_Freq
            // 
            this.gb_Freq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Freq.Controls.Add(this.uc_RxFreq);
            this.gb_Freq.Controls.Add(this.btn_Right_Hz);
            this.gb_Freq.Controls.Add(this.uc_Tx);
            this.gb_Freq.Controls.Add(this.uc_Rx);
            this.gb_Freq.Location = new System.Drawing.Point(3, 41);
            this.gb_Freq.Name = "gb_Freq";
            this.gb_Freq.Size = new System.Drawing.Size(718, 56);
            this.gb_Freq.TabIndex = 5;
            this.gb_Freq.TabStop = false;
            this.gb_Freq.Text = "频率";
            // 
            // btn_Right_Hz
            // 
            this.btn_Right_Hz.AutoSize = true;
            this.btn_Right_Hz.Location = new System.Drawing.Point(340, 22);
            this.btn_Right_Hz.Name = "btn_Right_Hz";
            this.btn_Right_Hz.Size = new System.Drawing.Size(30, 22);
            this.btn_Right_Hz.TabIndex = 5;
            this.btn_Right_Hz.Text = "->";
            this.btn_Right_Hz.UseVisualStyleBackColor = true;
            this.btn_Right_Hz.Visible = false;
            this.btn_Right_Hz.Click += new System.EventHandler(this.btn_Right_Hz_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(9, 62);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(16, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(738, 483);
            this.tabControl1.TabIndex = 16;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(730, 457);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "参数配置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.uc_ChannelType);
            this.flowLayoutPanel1.Controls.Add(this.gb_Freq);
            this.flowLayoutPanel1.Controls.Add(this.uc_Power);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanEnable);
            this.flowLayoutPanel1.Controls.Add(this.uc_RxOnly);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanList);
            this.flowLayoutPanel1.Controls.Add(this.ucCoPttId);
            this.flowLayoutPanel1.Controls.Add(this.uc_PttStrategy);
            this.flowLayoutPanel1.Controls.Add(this.uc_anaEmergencySys);
            this.flowLayoutPanel1.Controls.Add(this.uc_cbbNScambler);
            this.flowLayoutPanel1.Controls.Add(this.ucSignaling);
            this.flowLayoutPanel1.Controls.Add(this.uc_TailTone);
            this.flowLayoutPanel1.Controls.Add(this.uc_BandWidth);
            this.flowLayoutPanel1.Controls.Add(this.gb_Yayin);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(724, 451);
            this.flowLayoutPanel1.TabIndex = 19;
            // 
            // gb_Yayin
            // 
            this.gb_Yayin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Yayin.Controls.Add(this.btn_Left_CtcssCdcss);
            this.gb_Yayin.Controls.Add(this.btn_Right_CtcssCdcss);
            this.gb_Yayin.Controls.Add(this.uc_RxCtcssCdcss);
            this.gb_Yayin.Controls.Add(this.uc_TxCtcssCdcss);
            this.gb_Yayin.Location = new System.Drawing.Point(3, 332);
            this.gb_Yayin.Name = "gb_Yayin";
            this.gb_Yayin.Size = new System.Drawing.Size(718, 86);
            this.gb_Yayin.TabIndex = 16;
            this.gb_Yayin.TabStop = false;
            this.gb_Yayin.Text = "亚音";
            // 
            // btn_Left_CtcssCdcss
            // 
            this.btn_Left_CtcssCdcss.AutoSize = true;
            this.btn_Left_CtcssCdcss.Location = new System.Drawing.Point(340, 56);
            this.btn_Left_CtcssCdcss.Name = "btn_Left_CtcssCdcss";
            this.btn_Left_CtcssCdcss.Size = new System.Drawing.Size(30, 22);
            this.btn_Left_CtcssCdcss.TabIndex = 2;
            this.btn_Left_CtcssCdcss.Text = "<-";
            this.btn_Left_CtcssCdcss.UseVisualStyleBackColor = true;
            this.btn_Left_CtcssCdcss.Click += new System.EventHandler(this.btn_Left_CtcssCdcss_Click);
            // 
            // btn_Right_CtcssCdcss
            // 
            this.btn_Right_CtcssCdcss.AutoSize = true;
            this.btn_Right_CtcssCdcss.Location = new System.Drawing.Point(340, 26);
            this.btn_Right_CtcssCdcss.Name = "btn_Right_CtcssCdcss";
            this.btn_Right_CtcssCdcss.Size = new System.Drawing.Size(30, 22);
            this.btn_Right_CtcssCdcss.TabIndex = 1;
            this.btn_Right_CtcssCdcss.Text = "->";
            this.btn_Right_CtcssCdcss.UseVisualStyleBackColor = true;
            this.btn_Right_CtcssCdcss.Visible = false;
            this.btn_Right_CtcssCdcss.Click += new System.EventHandler(this.btn_Right_CtcssCdcss_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.Location = new System.Drawing.Point(611, 550);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(136, 34);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Text = "关闭(&C)";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(534, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(183, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(703, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(564, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 32);
            this.label1.TabIndex = 26;
            this.label1.Text = "ANA";
            // 
            // uc_ChannelType
            // 
            this.uc_ChannelType.AdditionalLength = 0;
            this.uc_ChannelType.CanEdit = false;
            this.uc_ChannelType.DisplayMember = "";
            this.uc_ChannelType.DropDownHeight = 106;
            this.uc_ChannelType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ChannelType.Location = new System.Drawing.Point(3, 4);
            this.uc_ChannelType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ChannelType.Name = "uc_ChannelType";
            this.uc_ChannelType.Size = new System.Drawing.Size(336, 30);
            this.uc_ChannelType.TabIndex = 55;
            this.uc_ChannelType.Value = null;
            this.uc_ChannelType.ValueEnable = true;
            this.uc_ChannelType.ValueMember = "";
            this.uc_ChannelType.ValueText = "请选择当前信道的接收组";
            this.uc_ChannelType.ValueTextLangToken = null;
            this.uc_ChannelType.ValueTitle = "信道类型";
            this.uc_ChannelType.ValueTitleLangToken = "DiChannel.RcvGroup";
            this.uc_ChannelType.SelectIndexChanged += new System.EventHandler(this.ucChannelType_SelectIndexChanged);
            // 
            // uc_RxFreq
            // 
            this.uc_RxFreq.AdditionalLength = 0;
            this.uc_RxFreq.CanEdit = false;
            this.uc_RxFreq.DisplayMember = "";
            this.uc_RxFreq.DropDownHeight = 106;
            this.uc_RxFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RxFreq.Location = new System.Drawing.Point(0, 17);
            this.uc_RxFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RxFreq.Name = "uc_RxFreq";
            this.uc_RxFreq.Size = new System.Drawing.Size(458, 30);
            this.uc_RxFreq.TabIndex = 56;
            this.uc_RxFreq.Value = null;
            this.uc_RxFreq.ValueEnable = true;
            this.uc_RxFreq.ValueMember = "";
            this.uc_RxFreq.ValueText = "";
            this.uc_RxFreq.ValueTextLangToken = "";
            this.uc_RxFreq.ValueTitle = "频率";
            this.uc_RxFreq.ValueTitleLangToken = "AnChannel.Freq";
            // 
            // uc_Tx
            // 
            this.uc_Tx.DecimalPlaces = 6;
            this.uc_Tx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Tx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_Tx.Location = new System.Drawing.Point(0, 17);
            this.uc_Tx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Tx.Name = "uc_Tx";
            this.uc_Tx.Size = new System.Drawing.Size(340, 30);
            this.uc_Tx.TabIndex = 4;
            this.uc_Tx.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Tx.ValueMax = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.uc_Tx.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Tx.ValueReadOnly = false;
            this.uc_Tx.ValueText = "";
            this.uc_Tx.ValueTextLangToken = null;
            this.uc_Tx.ValueTitle = "发送频率";
            this.uc_Tx.ValueTitleLangToken = "AnChannel.TxFreq";
            this.uc_Tx.ValueChanged += new System.EventHandler(this.uc_Tx_ValueChanged);
            // 
            // uc_Rx
            // 
            this.uc_Rx.DecimalPlaces = 6;
            this.uc_Rx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Rx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_Rx.Location = new System.Drawing.Point(376, 17);
            this.uc_Rx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Rx.Name = "uc_Rx";
            this.uc_Rx.Size = new System.Drawing.Size(342, 33);
            this.uc_Rx.TabIndex = 4;
            this.uc_Rx.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Rx.ValueMax = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.uc_Rx.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Rx.ValueReadOnly = false;
            this.uc_Rx.ValueText = "";
            this.uc_Rx.ValueTextLangToken = "";
            this.uc_Rx.ValueTitle = "接收频率";
            this.uc_Rx.ValueTitleLangToken = "AnChannel.RxFreq";
            this.uc_Rx.ValueChanged += new System.EventHandler(this.uc_Rx_ValueChanged);
            // 
            // uc_Power
            // 
            this.uc_Power.CheckBoxText = "高功率";
            this.uc_Power.Location = new System.Drawing.Point(3, 103);
            this.uc_Power.Name = "uc_Power";
            this.uc_Power.Size = new System.Drawing.Size(340, 30);
            this.uc_Power.TabIndex = 10;
            this.uc_Power.ValueCheckboxLangToken = null;
            this.uc_Power.ValueEnabled = true;
            this.uc_Power.ValueHelpeText = "";
            this.uc_Power.ValueOn = false;
            this.uc_Power.ValueTextLangToken = "";
            this.uc_Power.ValueTitle = "发射功率";
            this.uc_Power.ValueTitleLangToken = "AnChannel.Power";
            // 
            // uc_ScanEnable
            // 
            this.uc_ScanEnable.CheckBoxText = "启用扫描";
            this.uc_ScanEnable.Location = new System.Drawing.Point(349, 103);
            this.uc_ScanEnable.Name = "uc_ScanEnable";
            this.uc_ScanEnable.Size = new System.Drawing.Size(340, 30);
            this.uc_ScanEnable.TabIndex = 10;
            this.uc_ScanEnable.ValueCheckboxLangToken = null;
            this.uc_ScanEnable.ValueEnabled = true;
            this.uc_ScanEnable.ValueHelpeText = "";
            this.uc_ScanEnable.ValueOn = false;
            this.uc_ScanEnable.ValueTextLangToken = null;
            this.uc_ScanEnable.ValueTitle = "扫描使能";
            this.uc_ScanEnable.ValueTitleLangToken = "AnChannel.ScanEnable";
            // 
            // uc_RxOnly
            // 
            this.uc_RxOnly.CheckBoxText = "高功率";
            this.uc_RxOnly.Location = new System.Drawing.Point(3, 139);
            this.uc_RxOnly.Name = "uc_RxOnly";
            this.uc_RxOnly.Size = new System.Drawing.Size(340, 30);
            this.uc_RxOnly.TabIndex = 56;
            this.uc_RxOnly.ValueCheckboxLangToken = null;
            this.uc_RxOnly.ValueEnabled = true;
            this.uc_RxOnly.ValueHelpeText = "";
            this.uc_RxOnly.ValueOn = false;
            this.uc_RxOnly.ValueTextLangToken = "";
            this.uc_RxOnly.ValueTitle = "仅接收";
            this.uc_RxOnly.ValueTitleLangToken = "AnChannel.Power";
            // 
            // uc_ScanList
            // 
            this.uc_ScanList.AdditionalLength = 0;
            this.uc_ScanList.CanEdit = false;
            this.uc_ScanList.DisplayMember = "";
            this.uc_ScanList.DropDownHeight = 106;
            this.uc_ScanList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ScanList.Location = new System.Drawing.Point(349, 140);
            this.uc_ScanList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ScanList.Name = "uc_ScanList";
            this.uc_ScanList.Size = new System.Drawing.Size(340, 30);
            this.uc_ScanList.TabIndex = 12;
            this.uc_ScanList.Value = null;
            this.uc_ScanList.ValueEnable = true;
            this.uc_ScanList.ValueMember = "";
            this.uc_ScanList.ValueText = "";
            this.uc_ScanList.ValueTextLangToken = null;
            this.uc_ScanList.ValueTitle = "扫描列表";
            this.uc_ScanList.ValueTitleLangToken = "AnChannel.ScanList";
            // 
            // ucCoPttId
            // 
            this.ucCoPttId.AdditionalLength = 0;
            this.ucCoPttId.CanEdit = false;
            this.ucCoPttId.DisplayMember = "";
            this.ucCoPttId.DropDownHeight = 106;
            this.ucCoPttId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucCoPttId.Location = new System.Drawing.Point(3, 178);
            this.ucCoPttId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucCoPttId.Name = "ucCoPttId";
            this.ucCoPttId.Size = new System.Drawing.Size(370, 30);
            this.ucCoPttId.TabIndex = 17;
            this.ucCoPttId.Value = null;
            this.ucCoPttId.ValueEnable = true;
            this.ucCoPttId.ValueMember = "";
            this.ucCoPttId.ValueText = "";
            this.ucCoPttId.ValueTextLangToken = null;
            this.ucCoPttId.ValueTitle = "PTT ID 模板";
            this.ucCoPttId.ValueTitleLangToken = "AnChannel.PttId";
            // 
            // uc_PttStrategy
            // 
            this.uc_PttStrategy.AdditionalLength = 0;
            this.uc_PttStrategy.CanEdit = false;
            this.uc_PttStrategy.DisplayMember = "";
            this.uc_PttStrategy.DropDownHeight = 106;
            this.uc_PttStrategy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PttStrategy.Location = new System.Drawing.Point(379, 178);
            this.uc_PttStrategy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PttStrategy.Name = "uc_PttStrategy";
            this.uc_PttStrategy.Size = new System.Drawing.Size(340, 30);
            this.uc_PttStrategy.TabIndex = 17;
            this.uc_PttStrategy.Value = null;
            this.uc_PttStrategy.ValueEnable = true;
            this.uc_PttStrategy.ValueMember = "";
            this.uc_PttStrategy.ValueText = "";
            this.uc_PttStrategy.ValueTextLangToken = null;
            this.uc_PttStrategy.ValueTitle = "接入策略";
            this.uc_PttStrategy.ValueTitleLangToken = "AnChannel.PttStrategy";
            // 
            // uc_anaEmergencySys
            // 
            this.uc_anaEmergencySys.AdditionalLength = 0;
            this.uc_anaEmergencySys.CanEdit = false;
            this.uc_anaEmergencySys.DisplayMember = "";
            this.uc_anaEmergencySys.DropDownHeight = 106;
            this.uc_anaEmergencySys.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_anaEmergencySys.Location = new System.Drawing.Point(3, 216);
            this.uc_anaEmergencySys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_anaEmergencySys.Name = "uc_anaEmergencySys";
            this.uc_anaEmergencySys.Size = new System.Drawing.Size(370, 30);
            this.uc_anaEmergencySys.TabIndex = 18;
            this.uc_anaEmergencySys.Value = null;
            this.uc_anaEmergencySys.ValueEnable = true;
            this.uc_anaEmergencySys.ValueMember = "";
            this.uc_anaEmergencySys.ValueText = "";
            this.uc_anaEmergencySys.ValueTextLangToken = null;
            this.uc_anaEmergencySys.ValueTitle = "紧急报警系统";
            this.uc_anaEmergencySys.ValueTitleLangToken = "AnChannel.EmergencySys";
            // 
            // uc_cbbNScambler
            // 
            this.uc_cbbNScambler.AdditionalLength = 0;
            this.uc_cbbNScambler.CanEdit = false;
            this.uc_cbbNScambler.DisplayMember = "";
            this.uc_cbbNScambler.DropDownHeight = 106;
            this.uc_cbbNScambler.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cbbNScambler.Location = new System.Drawing.Point(3, 254);
            this.uc_cbbNScambler.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_cbbNScambler.Name = "uc_cbbNScambler";
            this.uc_cbbNScambler.Size = new System.Drawing.Size(370, 30);
            this.uc_cbbNScambler.TabIndex = 19;
            this.uc_cbbNScambler.Value = null;
            this.uc_cbbNScambler.ValueEnable = true;
            this.uc_cbbNScambler.ValueMember = "";
            this.uc_cbbNScambler.ValueText = "";
            this.uc_cbbNScambler.ValueTextLangToken = null;
            this.uc_cbbNScambler.ValueTitle = "扰频开关";
            this.uc_cbbNScambler.ValueTitleLangToken = "AnChannel.NScambler";
            // 
            // ucSignaling
            // 
            this.ucSignaling.AdditionalLength = 0;
            this.ucSignaling.CanEdit = false;
            this.ucSignaling.DisplayMember = "";
            this.ucSignaling.DropDownHeight = 80;
            this.ucSignaling.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucSignaling.Location = new System.Drawing.Point(379, 254);
            this.ucSignaling.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSignaling.Name = "ucSignaling";
            this.ucSignaling.Size = new System.Drawing.Size(340, 30);
            this.ucSignaling.TabIndex = 51;
            this.ucSignaling.Value = null;
            this.ucSignaling.ValueEnable = true;
            this.ucSignaling.ValueMember = "";
            this.ucSignaling.ValueText = "";
            this.ucSignaling.ValueTextLangToken = null;
            this.ucSignaling.ValueTitle = "信令";
            this.ucSignaling.ValueTitleLangToken = "DiChannel.GPSRevertChannel";
            // 
            // uc_TailTone
            // 
            this.uc_TailTone.AdditionalLength = 0;
            this.uc_TailTone.CanEdit = false;
            this.uc_TailTone.DisplayMember = "";
            this.uc_TailTone.DropDownHeight = 106;
            this.uc_TailTone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TailTone.Location = new System.Drawing.Point(3, 292);
            this.uc_TailTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TailTone.Name = "uc_TailTone";
            this.uc_TailTone.Size = new System.Drawing.Size(370, 33);
            this.uc_TailTone.TabIndex = 53;
            this.uc_TailTone.Value = null;
            this.uc_TailTone.ValueEnable = true;
            this.uc_TailTone.ValueMember = "";
            this.uc_TailTone.ValueText = "";
            this.uc_TailTone.ValueTextLangToken = null;
            this.uc_TailTone.ValueTitle = "尾音消除";
            this.uc_TailTone.ValueTitleLangToken = null;
            // 
            // uc_BandWidth
            // 
            this.uc_BandWidth.AdditionalLength = 0;
            this.uc_BandWidth.CanEdit = false;
            this.uc_BandWidth.DisplayMember = "";
            this.uc_BandWidth.DropDownHeight = 106;
            this.uc_BandWidth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BandWidth.Location = new System.Drawing.Point(379, 292);
            this.uc_BandWidth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BandWidth.Name = "uc_BandWidth";
            this.uc_BandWidth.Size = new System.Drawing.Size(339, 30);
            this.uc_BandWidth.TabIndex = 13;
            this.uc_BandWidth.Value = null;
            this.uc_BandWidth.ValueEnable = true;
            this.uc_BandWidth.ValueMember = "";
            this.uc_BandWidth.ValueText = "";
            this.uc_BandWidth.ValueTextLangToken = "";
            this.uc_BandWidth.ValueTitle = "信道间隔";
            this.uc_BandWidth.ValueTitleLangToken = "AnChannel.BandWidth";
            // 
            // uc_RxCtcssCdcss
            // 
            this.uc_RxCtcssCdcss.CanSubEdit = true;
            this.uc_RxCtcssCdcss.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RxCtcssCdcss.Location = new System.Drawing.Point(373, 20);
            this.uc_RxCtcssCdcss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RxCtcssCdcss.Name = "uc_RxCtcssCdcss";
            this.uc_RxCtcssCdcss.Size = new System.Drawing.Size(345, 66);
            this.uc_RxCtcssCdcss.TabIndex = 0;
            this.uc_RxCtcssCdcss.TextMain = "Rx CTCSS/CDCSS";
            this.uc_RxCtcssCdcss.TextSub = "-";
            // 
            // uc_TxCtcssCdcss
            // 
            this.uc_TxCtcssCdcss.CanSubEdit = true;
            this.uc_TxCtcssCdcss.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TxCtcssCdcss.Location = new System.Drawing.Point(0, 20);
            this.uc_TxCtcssCdcss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TxCtcssCdcss.Name = "uc_TxCtcssCdcss";
            this.uc_TxCtcssCdcss.Size = new System.Drawing.Size(340, 66);
            this.uc_TxCtcssCdcss.TabIndex = 0;
            this.uc_TxCtcssCdcss.TextMain = "Tx CTCSS/CDCSS";
            this.uc_TxCtcssCdcss.TextSub = "-";
            // 
            // txt_Name
            // 
            this.txt_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.Location = new System.Drawing.Point(9, 4);
            this.txt_Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.SelectionStart = 0;
            this.txt_Name.ShortcutsEnabled = true;
            this.txt_Name.Size = new System.Drawing.Size(483, 55);
            this.txt_Name.TabIndex = 0;
            this.txt_Name.Value = "";
            this.txt_Name.ValueHelpeText = "设置信道名称，最多16个中文字或32个英文";
            this.txt_Name.ValueMaxLen = 32767;
            this.txt_Name.ValueReadOnly = false;
            this.txt_Name.ValueTextLangToken = "Help.AnChannel.Name";
            this.txt_Name.ValueTitle = "信道别名";
            this.txt_Name.ValueTitleLangToken = "AnChannel.Name";
            // 
            // UcChannelAn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.btn_Prev);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_Name);
            this.Name = "UcChannelAn";
            this.Size = new System.Drawing.Size(750, 610);
            this.Load += new System.EventHandler(this.UcChannelAn_Load);
            this.gb_Freq.ResumeLayout(false);
            this.gb_Freq.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gb_Yayin.ResumeLayout(false);
            this.gb_Yayin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
