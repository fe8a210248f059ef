/*
 * Edits digital channel records one at a time in a WinForms user control. A host calls
 * BindChannels with the list to page through, a start index and a second channel list. BindChannel
 * then fills each drop-down from the current file's modules and copies the chosen ChannelData into
 * the controls. BindValues works the other way: it checks the name and writes the control state
 * back into that same ChannelData object. It runs before Prev/Next bind another index, and when OK
 * is pressed. Several drop-downs use static item lists held by their info classes, which
 * BindRoaming and BindEncGrp change in place, and ChangeLanguage relabels the controls and
 * rebuilds those lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Ucs
{
    public partial class UcChannelDi : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// The list that Prev/Next page through. CurrentIndex indexes into it, and
        /// BindGPSRevertChannel offers its entries as targets, so it must be set before BindChannel
        /// runs.
        /// </summary>
        public List<ChannelData> Channels { get; private set; }

        /// <summary>
        /// The channel being edited. BindValues writes into this object directly, so changes reach
        /// whichever list holds it without any copy being returned.
        /// </summary>
        private ChannelData _ci;
        private ModuleDataScanList _scanlistData;
        private ModuleDataContact _contactData;
        /// <summary>
        /// A second channel list, passed in by the host, used to look up other channels.
        /// txt_Name_OnTextBoxTextChanged checks it for duplicate names, and BindValues picks
        /// emergency revert candidates from it.
        /// </summary>
        public List<ChannelData> chs { get; private set; }

        public int CurrentIndex { get; private set; }

        /// <summary>
        /// Raised by the OK button after BindValues runs, and by the close picture box and close
        /// button without saving.
        /// </summary>
        public event EventHandler OnOk;
        /// <summary>
        /// Raised after Prev/Next have saved the old channel and bound a neighbouring one.
        /// </summary>
        public event EventHandler OnRefresh;
        public event EventHandler<ChannelData> ChannelTypeChange;
        /// <summary>
        /// Besides the handlers wired by the designer, this hooks the tab page's mouse wheel so
        /// open drop-downs close, and hooks the encryption type selector so the dependent switches
        /// follow it.
        /// </summary>
        public UcChannelDi()
        {
            InitializeComponent();

            tabPage1.MouseWheel += new MouseEventHandler(tabPage1_MouseWheel);
            uc_EncrptyType.SelectIndexChanged += Uc_EncrptyType_SelectIndexChanged;
        }

        /// <summary>
        /// Encryption type value 0 turns off and disables the random-key, multi-key and message
        /// encryption switches. Any other value only enables them again; their on/off state is left
        /// as it was. BindChannel sets these switches from the channel before it selects the type,
        /// so the order of those steps decides which values survive.
        /// </summary>
        private void Uc_EncrptyType_SelectIndexChanged(object sender, EventArgs e)
        {
            if ((uc_EncrptyType.Value as LangchangeAbleText<byte>).Value == 0)
            {
                uc_RandomEncryption.ValueOn = false;
                uc_MultiKeyDecryption.ValueOn = false;
                uc_MsgEncrypt.ValueOn = false;

                uc_RandomEncryption.Enabled = false;
                uc_MultiKeyDecryption.Enabled = false;
                uc_MsgEncrypt.Enabled = false;
            }
            else
            {
                uc_RandomEncryption.Enabled = true;
                uc_MultiKeyDecryption.Enabled = true;
                uc_MsgEncrypt.Enabled = true;
            }
        }

        /// <summary>
        /// Stores both lists and then binds the entry at index. Channels must be set first because
        /// BindChannel reads Channels.Count for the counter label and BindGPSRevertChannel copies
        /// Channels into its drop-down. An index outside the list throws from the indexer.
        /// </summary>
        public void BindChannels(List<ChannelData> cs, int index, List<ChannelData> Chs)
        {
            Channels = cs;
            chs = Chs;
            BindChannel(Channels[index], index);
        }

        /// <summary>
        /// Loads one channel into every control. Item sources are bound before any SetDDLValue
        /// call, because each selection is made by running a predicate over the items just loaded.
        /// The method ends by updating the counter and the navigation buttons.
        /// </summary>
        public void BindChannel(ChannelData ci, int index)
        {

            #region 检测频点
            var modulecomm = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>(1);
            // When the frequency limit setting is on, both frequency inputs are bounded by the
            // basic-info module's MinFreq/MaxFreq in MHz. Otherwise the designer bounds of 0 to
            // 4000 apply.
            if (Settings.ChannelModule_LimitFreq)
            {
                uc_Tx.ValueMin = (decimal)modulecomm.MinFreq;
                uc_Tx.ValueMax = (decimal)modulecomm.MaxFreq;
                uc_Tx.ValueText = string.Format("{0}Mhz-{1}Mhz", modulecomm.MinFreq, modulecomm.MaxFreq);
                uc_Rx.ValueMin = (decimal)modulecomm.MinFreq;
                uc_Rx.ValueMax = (decimal)modulecomm.MaxFreq;
                uc_Rx.ValueText = string.Format("{0}Mhz-{1}Mhz", modulecomm.MinFreq, modulecomm.MaxFreq);
            }
            #endregion

            _ci = ci;

            var m = App.Instance.CurrentFile.Data.Get<ModuleDataChannel>(7);
            // The name length limit comes from the channel module. The help text substitution near
            // the end of this method uses this value.
            txt_Name.ValueMaxLen = m.CHAN_NAME_LEN;

            //绑定扫描列表
            BindScanlist();
            //绑定联系人
            BindContacts();
            //绑定接收组索引
            BindRcvGroups();
            //绑定加密密钥
            BindEncGrp();
            //绑定紧急系统
            BindEmergencySys();
            //绑定接入策略
            BindPttStrategy();
            BindRoaming();
            BindGPSRevertChannel();

            txt_Name.Value = _ci.Name;
            // Frequencies are stored in Hz and shown in MHz. For example, 438500000 divided by
            // 1000000 shows as 438.500000 with the six decimal places set in the designer.
            uc_Tx.Value = (decimal)_ci.TxFreq / 1000000;
            uc_Rx.Value = (decimal)_ci.RxFreq / 1000000;

            uc_PrivateConfirm.ValueOn = _ci.BValues1.PrivateConfirmed;
            uc_DirectTDMA.ValueOn = ci.BValues1.DirectTDMA;

            // Types 1, 2 and 3 set the header text. Any other value leaves the text from the
            // previously bound channel.
            switch (_ci.Type)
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
            }

            // Contact index 0 means no default contact, so the selection is cleared. Otherwise the
            // PCallInfo whose Idx matches is selected; the blank first item is a
            // LangchangeAbleText and never matches.
            if (_ci.TxContactsIndex == 0)
            {
                uc_DefCall.Value = null;
            }
            else
            {
                uc_DefCall.SetDDLValue(o =>
                {
                    var item = o as PCallInfo;
                    return item != null && item.Idx == _ci.TxContactsIndex;
                });
            }

            uc_ScanEnable.ValueOn = ci.ScanEnable == 1;
            // The blank item at position 0 is not a ScanListInfo, so a ScanSelectList of 0 does
            // not select it through this predicate.
            uc_ScanList.SetDDLValue(o =>
            {
                var item = o as ScanListInfo;
                if (item == null)
                {
                    return false;
                }
                return item.Index == _ci.ScanSelectList;
            });

            if (_ci.RxGroupListIndex == 0)
            {
                uc_RcvGroupIndex.Value = null;
            }
            else
            {
                // Both item shapes are matched because BindRcvGroups fills the list with RgInfo
                // objects normally but with LangchangeAbleText<ushort> entries in RCA mode.
                uc_RcvGroupIndex.SetDDLValue(o =>
                {
                    var item1 = o as LangchangeAbleText<ushort>;
                    if (item1 != null)
                    {
                        return item1.Value == _ci.RxGroupListIndex;
                    }
                    else
                    {
                        var item2 = o as RgInfo;
                        return item2 != null && item2.Index == _ci.RxGroupListIndex;
                    }
                });
            }

            uc_Power.ValueOn = ci.Power == 1;
            // The polite switch is inverted relative to the stored byte: Polite 0 shows as
            // checked. BindValues writes it back the same inverted way.
            uc_Polite.ValueOn = ci.Polite == 0;
            // Out-of-range stored values are coerced to fit the track bars. A colour code of 20
            // shows as 15, and a slot of 0 or 3 shows as 1.
            uc_CC.Value = _ci.CC <= 15 ? _ci.CC : 15;
            uc_Slot.Value = (_ci.Slot == 1 || _ci.Slot == 2) ? _ci.Slot : 1;

            uc_EncGrp.SetDDLValue(a =>
            {
                var item = a as LangchangeAbleText<byte>;
                if (item == null)
                {
                    return false;
                }
                return item.Value == _ci.SecretIndex;
            });
            uc_EmergencySys.SetDDLValue(a =>
            {
                var item = a as DigitEmergencySystemInfo;
                if (item == null)
                {
                    return false;
                }
                return item.Index == _ci.EmergencySys;
            });
            uc_PttStrategy.SetDDLValue(a =>
            {
                var item = a as PttStrategyInfo;
                if (item == null)
                {
                    return false;
                }
                return item.Value == ci.PttStrategy;
            });

            ucRoaming.SetDDLValue(a =>
            {
                var item = a as RoamingInfo;
                if (item == null)
                {
                    return false;
                }
                return item.Value == ci.Roaming;
            });
            uc_GPSRevertChannel.SetDDLValue(a =>
            {
                var item = a as ChannelData;
                if (item == null)
                {
                    return false;
                }
                return item.Index == ci.GPSRevertChannel;
            });
            uc_EncrptyType.SetDDLValue(a =>
            {
                var item = a as EncrptyTypeInfo;
                if (item == null)
                {
                    return false;
                }
                return item.Value == ci.BitValues2.EnhancedEncrypt;
            });
            // The counter is one-based. With index 0 in a list of 8 channels it reads "1 / 8",
            // Prev is disabled, and Next stays enabled until index 7.
            CurrentIndex = index;
            lbl_Cnt.Text = string.Format("{0} / {1}", CurrentIndex + 1, Channels.Count);
            btn_Next.Enabled = index < Channels.Count - 1;
            btn_Prev.Enabled = index > 0;


            uc_AESAuthenticateEnable.ValueOn = ci.BValues1.AESAuth;
            uc_MicConfirmed.ValueOn = _ci.BValues1.MicConfirmed;
            uc_AutoRoaming.ValueOn = ci.BValues1.AutoRoaming;
            uc_AESMode.ValueOn = _ci.BValues1.AESMode;
            uc_GPSReport.ValueOn = _ci.BValues1.GPSReport;
            this.uc_RandomEncryption.ValueOn = _ci.BValues1.RandomEncryption;

            this.uc_MultiKeyDecryption.ValueOn = this._ci.BitValues2.MultiKeyDecryption;
            this.uc_EnhanceEncrypt.ValueOn = this._ci.BitValues2.EncryptEnable;
            this.uc_MsgEncrypt.ValueOn = this._ci.BitValues2.DataEncrypt;

            // Same rule as uc_AESMode_CheckStateChanged: with AES mode off, the authentication,
            // mic-confirm and auto-roaming switches are disabled and forced off. The values just
            // loaded from the channel are overwritten here.
            var listen = uc_AESMode.ValueOn;
            uc_AESAuthenticateEnable.Enabled = listen;
            uc_MicConfirmed.Enabled = listen;
            uc_AutoRoaming.Enabled = listen;

            if (!listen)
            {
                uc_AESAuthenticateEnable.ValueOn = listen;
                uc_MicConfirmed.ValueOn = listen;
                uc_AutoRoaming.ValueOn = listen;
            }

            uc_GPSRevertChannel.Enabled = _ci.BValues1.GPSReport;

            // Fills {0} and {1} placeholders in the help text, if present, with half and all of
            // the length limit. A limit of 32 gives 16 and 32. Once replaced, the placeholders are
            // gone, so later binds leave the text unchanged.
            txt_Name.ValueHelpeText = txt_Name.ValueHelpeText.Replace("{0}", string.Format("{0}", txt_Name.ValueMaxLen / 2)).Replace("{1}", string.Format("{0}", txt_Name.ValueMaxLen));

            // The type drop-down is selected last. Its change handler writes the selected type
            // back into Channels[CurrentIndex], which has just been updated above.
            this.uc_ChannelType.SetDDLValue(a =>
            {
                var item = a as LangchangeAbleText<byte>;
                if (item == null)
                {
                    return false;
                }
                return item.Value == _ci.Type;
            });
        }

        /// <summary>
        /// Scan list items come from module 6, with a blank entry added at the front. If there is
        /// no file or no module, the drop-down keeps its previous items.
        /// </summary>
        void BindScanlist()
        {
            var file = App.Instance.CurrentFile;
            if (file == null) return;

            _scanlistData = file.Data.Get<ModuleDataScanList>(6);
            if (_scanlistData == null) return;
            var items = _scanlistData.List.Select(a => (object)a).ToList();
            // 插入一个空的选项在[首]位置
            items.Insert(0, new LangchangeAbleText<ushort>() { Value = 0, Text = " ", TextToken = "DiChannel.None" });
            uc_ScanList.SetItems(items);
        }

        void BindRoaming()
        {
            #region 绑定漫游列表
            var module = App.Instance.CurrentFile.Data.Get<ModuleDataRoaming>(17);
            if (module == null) return;
            // In RCA mode, the shared RoamingInfo.DiAllItem entries are renamed after the file's
            // roaming entries and lose their language token. Because the list is static, the new
            // names also appear in every later bind.
            if (Settings.IsRCA)
            {
                RoamingInfo.DiAllItem.ForEach(t =>
                {
                    var roam = module.List.FirstOrDefault(s => (s.Index + 1) == t.Value);
                    if (roam != null)
                    {
                        t.Text = roam.Name;
                        t.TextToken = "";
                    }
                });
            }
            // Value 0 is always offered. Any other item is offered only if a roaming entry exists
            // whose zero-based Index plus one equals the item's Value, so entry Index 0 backs item
            // Value 1.
            var roamingItem = RoamingInfo.DiAllItem.Where(item1 =>
            {
                if (item1.Value == 0)
                {
                    return true;
                }
                return module.List.Exists(item2 => item2.Index + 1 == item1.Value);
            }).ToList();
            ucRoaming.SetItems(roamingItem);
            #endregion
        }

        /// <summary>
        /// The contact drop-down lists the file's contacts after a blank entry. BindChannel matches
        /// these contacts by Idx and BindValues reads them back as PCallInfo.
        /// </summary>
        void BindContacts()
        {
            var file = App.Instance.CurrentFile;
            if (file == null) return;

            _contactData = file.Data.Ct;
            if (_contactData == null) return;

            var items = _contactData.L.Select(a => (object)a).ToList();

            // 插入一个空的选项在[首]位置
            items.Insert(0, new LangchangeAbleText<ushort>() { Value = 0, Text = " ", TextToken = "DiChannel.Contact.ValueEmpty" });

            uc_DefCall.SetItems(items);
        }

        void BindRcvGroups()
        {
            var file = App.Instance.CurrentFile;
            if (file == null) return;

            var rxGroupData = file.Data.Rg;
            if (rxGroupData == null) return;


            var items = rxGroupData.List.Select(a => (object)a).ToList();

            // 插入一个空的选项在[首]位置
            items.Insert(0, new LangchangeAbleText<ushort>() { Value = 0, Text = " ", TextToken = "DiChannel.RcvGroup.ValueEmpty" });

            // RCA mode replaces the RgInfo objects with plain text items whose Value is the group
            // Index. Each item is inserted at position Index, so indices must run from 1 upward in
            // list order; List.Insert throws when the position exceeds the current count.
            if (Settings.IsRCA)
            {
                items.Clear();
                items.Insert(0, new LangchangeAbleText<ushort>() { Value = 0, Text = " ", TextToken = "DiChannel.RcvGroup.ValueEmpty" });
                rxGroupData.List.ForEach(t =>
                {
                    items.Insert(t.Index, new LangchangeAbleText<ushort>() { Value = t.Index, Text = t.Name, TextToken = "" });
                });
            }
            uc_RcvGroupIndex.SetItems(items);
        }

        void BindEncGrp()
        {
            var file = App.Instance.CurrentFile;
            if (file == null) return;
            var encryiptData = file.Data.Enpt;
            if (encryiptData == null) return;

            // EncrptyTypeList is static and is changed here on every call. With the voice
            // encryption switch off, the value-2 entry is removed. Otherwise the list is rebuilt
            // as values 0, 1 and 2, and the value-0 label follows the default language setting.
            if (App.Instance.CurrentFile.Data.Bc.BC.VoiceEncrpySwitch == 0)
            {
                EncrptyTypeInfo.EncrptyTypeList.RemoveAll(t => t.Value == 2);
            }
            else
            {
                EncrptyTypeInfo.EncrptyTypeList.Clear();
                if (Settings.LangDef == "zh-cn")
                {
                    EncrptyTypeInfo.EncrptyTypeList.Add(new EncrptyTypeInfo() { Value = 0, TextToken = "DiChannel.EncrptyType.0", Text = "基本" });
                }
                else
                {
                    EncrptyTypeInfo.EncrptyTypeList.Add(new EncrptyTypeInfo() { Value = 0, TextToken = "DiChannel.EncrptyType.0", Text = "Basic" });
                }
                EncrptyTypeInfo.EncrptyTypeList.Add(new EncrptyTypeInfo() { Value = 1, TextToken = "DiChannel.EncrptyType.1", Text = "ARC4" });
                EncrptyTypeInfo.EncrptyTypeList.Add(new EncrptyTypeInfo() { Value = 2, TextToken = "DiChannel.EncrptyType.2", Text = "AES256" });
            }

            // Removing every non-zero entry before adding avoids duplicates when this runs again
            // from ChangeLanguage. Only key slots with non-empty Content are offered, each
            // labelled by its Index.
            EncrptyInfo.EncryptList.RemoveAll(t => t.Value != 0);
            EncrptyInfo.EncryptList.AddRange(encryiptData.EncryptInfo.EncList.Where(a => !string.IsNullOrEmpty(a.Content)).Select(t => new EncrptyInfo() { Value = t.Index, Text = t.Index.ToString(), TextToken = "" }));

            uc_EncGrp.SetItems(EncrptyInfo.EncryptList);
            uc_EncrptyType.SetItems(EncrptyTypeInfo.EncrptyTypeList);
        }

        void BindEmergencySys()
        {
            var file = App.Instance.CurrentFile;
            if (file == null) return;

            var emergencydata = file.Data.Get<ModuleDataDigitEmergencySystem>(12);
            if (emergencydata == null) return;

            // Only systems with AnaOrDig equal to 3 are listed, after a blank entry with Index 0.
            var emergencydatalist = from sys in emergencydata.SystemInfoList
                                    where sys.AnaOrDig == 3
                                    select sys;

            var datalist = new List<DigitEmergencySystemInfo>();
            // 插入一个空的选项在[首]位置
            datalist.Add(new DigitEmergencySystemInfo() { Index = 0, Name = " " });
            datalist.AddRange(emergencydatalist);
            uc_EmergencySys.SetItems(datalist);
        }

        void BindPttStrategy()
        {
            uc_PttStrategy.SetItems(PttStrategyInfo.DiAllItem);
        }

        void BindGPSRevertChannel()
        {
            var datalist = new List<ChannelData>();
            // The first item stands for the current channel and has Index 65535. BindValues stores
            // the selected item's Index, so this value is written when the current channel is
            // chosen.
            datalist.Add(new ChannelData() { Index = 65535, Name = App.Instance.ModuleService.I18N.GetString("CurrentChannel") });
            datalist.AddRange(Channels);
            uc_GPSRevertChannel.SetItems(datalist);
            uc_GPSRevertChannel.DisplayMember = "Name";
        }

        /// <summary>
        /// Saves the controls into the channel and raises OnOk. OnOk is raised even if the name
        /// check in BindValues stopped the save.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            BindValues();
            if (this.OnOk != null)
            {
                this.OnOk(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// nameRejected is set first so that an early return leaves it true. Prev/Next read the
        /// flag and stay on the channel. The name must be non-empty after trimming and at most 32
        /// bytes in GBK, where a Chinese character takes two bytes; 16 Chinese or 32 ASCII
        /// characters fit.
        /// </summary>
        private void BindValues()
        {
            nameRejected = true;
            var name = txt_Name.Value.Trim();
            if (name.Length == 0)
            {
                MessageBoxEx.Warn("G.Warn", "ChannelModule.Editor.NameLenError");
                return;
            }
            if (System.Text.Encoding.GetEncoding("GBK").GetBytes(name).Length > 32)
            {
                MessageBoxEx.Warn("G.Warn", "ChannelModule.Editor.NameLenError");
                return;
            }
            nameRejected = false;
            _ci.Name = name;
            // Converts MHz back to Hz and truncates to a whole number. 4000 MHz, the designer
            // maximum, gives 4000000000, which still fits in uint.
            _ci.TxFreq = (uint)(uc_Tx.Value * 1000000);
            _ci.RxFreq = (uint)(uc_Rx.Value * 1000000);
            _ci.CC = Convert.ToByte(uc_CC.Value);
            _ci.Slot = Convert.ToByte(uc_Slot.Value);
            _ci.BValues1.PrivateConfirmed = uc_PrivateConfirm.ValueOn;
            _ci.BValues1.DirectTDMA = uc_DirectTDMA.ValueOn;

            // The key index is only written when the selection is a LangchangeAbleText<byte>.
            // Otherwise the stored value is kept as it was.
            if (uc_EncGrp.Value != null)
            {
                var vcei = uc_EncGrp.Value as LangchangeAbleText<byte>;
                if (vcei != null)
                {
                    _ci.SecretIndex = vcei.Value;
                }
            }
            _ci.ScanEnable = (byte)(uc_ScanEnable.ValueOn ? 1 : 0);
            // Reset to 0 first, so that the blank item or no selection stores "no scan list".
            _ci.ScanSelectList = 0;
            if (uc_ScanList.Value != null)
            {
                var item = uc_ScanList.Value as ScanListInfo;
                if (item != null)
                {
                    _ci.ScanSelectList = item.Index;
                }
            }


            if (uc_RcvGroupIndex.Value == null)
            {
                _ci.RxGroupListIndex = 0;
            }
            else
            {
                var item = uc_RcvGroupIndex.Value;
                // The selection is read as RgInfo in normal mode and as LangchangeAbleText<ushort>
                // in RCA mode, matching the item shape that BindRcvGroups built. A mismatched
                // shape stores 0.
                _ci.RxGroupListIndex = (ushort)(item is RgInfo rgInfo ? rgInfo.Index : 0);
                if (Settings.IsRCA)
                {
                    _ci.RxGroupListIndex = (ushort)(item is LangchangeAbleText<ushort> txt ? txt.Value : 0);
                }
            }

            _ci.Power = Convert.ToByte(uc_Power.ValueOn ? 1 : 0);
            _ci.Polite = Convert.ToByte(uc_Polite.ValueOn ? 0 : 1);
            #region 绑定紧急报警系统
            {
                if (uc_EmergencySys.Value == null)
                {
                    _ci.EmergencySys = 0;
                }
                else
                {
                    var item = uc_EmergencySys.Value;
                    _ci.EmergencySys = Convert.ToByte(item is DigitEmergencySystemInfo dig ? dig.Index : 0);
                }

                // Returning here skips every field below. Contact, PTT strategy, roaming, GPS and
                // the flag values are only written when a file exists.
                var plist = App.Instance.CurrentFile;
                if (plist == null)
                {
                    return;
                }
                var emergencydata = plist.Data.Get<ModuleDataDigitEmergencySystem>(12);

                if (uc_DefCall.Value != null)
                {
                    var item = uc_DefCall.Value;
                    if (item is PCallInfo selItem)
                    {
                        _ci.TxContactsIndex = selItem.Idx;

                        var contactData = App.Instance.CurrentFile.Data.Ct;
                        // Candidate revert channels: available, non-analog channels in chs whose
                        // transmit contact exists and is a group call. The list is built after
                        // _ci's contact has been updated, so it reflects the new choice.
                        var digChannel = chs.Where(ch => (ch.Available) && (ch.Type != 1) && (contactData.Get(ch.TxContactsIndex) != null) && (contactData.Get(ch.TxContactsIndex).Type == PCallInfoType.GroupCall)).ToList();

                        // When this channel now calls an individual or all-call contact, each
                        // non-analog emergency system that reverts to this channel, or to 65535,
                        // is moved. It goes to the first candidate's Index, or to 65534 when there
                        // is no candidate. The emergency module objects are changed in place.
                        emergencydata?.SystemInfoList.ForEach(sys =>
                        {
                            if (sys.AnaOrDig != 1 && (selItem.Type == PCallInfoType.IndividualCall || selItem.Type == PCallInfoType.AllCall))
                            {
                                if (sys.RevertChannel == _ci.Index || sys.RevertChannel == 65535)
                                {
                                    if (digChannel.Count == 0)
                                    {
                                        sys.RevertChannel = 65534;
                                    }
                                    else
                                    {
                                        sys.RevertChannel = digChannel[0].Index;
                                    }

                                }
                            }
                        });
                    }
                    else
                    {
                        _ci.TxContactsIndex = 0;
                    }
                }
                else
                {
                    _ci.TxContactsIndex = 0;
                }
            }
            #endregion
            // PTT strategy, roaming and GPS revert channel all store 0 when nothing is selected or
            // the selection has an unexpected type.
            var value = uc_PttStrategy.Value;
            if (value == null)
            {
                _ci.PttStrategy = 0;
            }
            else
            {
                if (!(value is PttStrategyInfo selItem))
                {
                    _ci.PttStrategy = 0;
                }
                else
                {
                    _ci.PttStrategy = selItem.Value;
                }
            }

            var valueRoaming = ucRoaming.Value;
            if (valueRoaming == null)
            {
                _ci.Roaming = 0;
            }
            else
            {
                if (!(valueRoaming is RoamingInfo selItem))
                {
                    _ci.Roaming = 0;
                }
                else
                {
                    _ci.Roaming = selItem.Value;
                }
            }

            var valueGPSRevertChannel = uc_GPSRevertChannel.Value;
            if (valueGPSRevertChannel == null)
            {
                _ci.GPSRevertChannel = 0;
            }
            else
            {
                if (!(valueGPSRevertChannel is ChannelData selItem))
                {
                    _ci.GPSRevertChannel = 0;
                }
                else
                {
                    _ci.GPSRevertChannel = selItem.Index;
                }
            }

            _ci.BValues1.MicConfirmed = uc_MicConfirmed.ValueOn;
            _ci.BValues1.AESAuth = uc_AESAuthenticateEnable.ValueOn;
            _ci.BValues1.AutoRoaming = uc_AutoRoaming.ValueOn;
            _ci.BValues1.AESMode = uc_AESMode.ValueOn;
            _ci.BValues1.GPSReport = uc_GPSReport.ValueOn;
            _ci.BValues1.RandomEncryption = uc_RandomEncryption.ValueOn;

            _ci.BitValues2.MultiKeyDecryption = uc_MultiKeyDecryption.ValueOn;
            _ci.BitValues2.EncryptEnable = uc_EnhanceEncrypt.ValueOn;
            _ci.BitValues2.DataEncrypt = uc_MsgEncrypt.ValueOn;
            // The encryption type byte is the selected EncrptyTypeInfo's Value, or 0 when nothing
            // of that type is selected.
            _ci.BitValues2.EnhancedEncrypt = (byte)((this.uc_EncrptyType.Value as EncrptyTypeInfo) == null ? 0 : (this.uc_EncrptyType.Value as EncrptyTypeInfo).Value);

        }

        private void uc_ScanEnable_CheckStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves first and stays on the current channel if the name was rejected. Otherwise it
        /// binds the next index and raises OnRefresh. At the last index, nothing is rebound.
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            BindValues();
            if (nameRejected) return;
            var index = CurrentIndex + 1;
            if (index >= Channels.Count) return;
            BindChannel(Channels[index], index);

            if (this.OnRefresh != null)
            {
                this.OnRefresh(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Mirror of the Next handler: saves, stops on a rejected name, and stops at index 0.
        /// </summary>
        private void btn_Prev_Click(object sender, EventArgs e)
        {
            BindValues();
            if (nameRejected) return;
            var index = CurrentIndex - 1;
            if (index < 0) return;
            BindChannel(Channels[index], index);
            if (this.OnRefresh != null)
            {
                this.OnRefresh(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Hides the hosting parent and raises OnOk without calling BindValues, so edits since the
        /// last save are not written. The close button is wired to this handler as well.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.Parent?.Hide();
            if (this.OnOk != null)
            {
                this.OnOk(this, EventArgs.Empty);
            }
        }

        public I18n Lang;

        /// <summary>
        /// Sets titles and check texts from language tokens, then localises the shared info lists
        /// and rebinds the drop-downs built from them. Rebinding replaces their items, so current
        /// selections in those drop-downs may need BindChannel again.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            this.Lang = lang;
            this.txt_Name.ValueTitle = lang.GetString(txt_Name.ValueTitleLangToken);
            this.txt_Name.ValueHelpeText = lang.GetString(txt_Name.ValueTextLangToken);
            this.uc_Tx.ValueTitle = lang.GetString(this.uc_Tx.ValueTitleLangToken);
            this.uc_Rx.ValueTitle = lang.GetString(this.uc_Rx.ValueTitleLangToken);
            this.uc_RcvGroupIndex.ValueTitle = lang.GetString(this.uc_RcvGroupIndex.ValueTitleLangToken);
            this.uc_DefCall.ValueTitle = lang.GetString(this.uc_DefCall.ValueTitleLangToken);
            this.uc_ScanEnable.ValueTitle = lang.GetString(this.uc_ScanEnable.ValueTitleLangToken);
            this.uc_ScanEnable.CheckBoxText = lang.GetString("DiChannel.ScanEnable.CheckText");
            this.uc_ScanList.ValueTitle = lang.GetString(this.uc_ScanList.ValueTitleLangToken);
            this.uc_Power.ValueTitle = lang.GetString(this.uc_Power.ValueTitleLangToken);
            this.uc_Power.CheckBoxText = lang.GetString("DiChannel.TxPower.CheckText");
            this.uc_EncGrp.ValueTitle = lang.GetString(this.uc_EncGrp.ValueTitleLangToken);
            this.uc_Polite.ValueTitle = lang.GetString(this.uc_Polite.ValueTitleLangToken);
            this.uc_Polite.CheckBoxText = lang.GetString("DiChannel.Polite.CheckText");
            this.uc_PrivateConfirm.ValueTitle = lang.GetString(this.uc_PrivateConfirm.ValueTitleLangToken);
            this.uc_PrivateConfirm.CheckBoxText = lang.GetString("DiChannel.PrivateConfirm.CheckText");
            this.uc_DirectTDMA.ValueTitle = lang.GetString(this.uc_DirectTDMA.ValueTitleLangToken);
            this.uc_DirectTDMA.CheckBoxText = lang.GetString("DiChannel.PrivateConfirm.CheckText");
            this.uc_EmergencySys.ValueTitle = lang.GetString(this.uc_EmergencySys.ValueTitleLangToken);
            this.uc_Slot.ValueTitle = lang.GetString(this.uc_Slot.ValueTitleLangToken);
            this.uc_PttStrategy.ValueTitle = lang.GetString(this.uc_PttStrategy.ValueTitleLangToken);
            this.uc_MicConfirmed.ValueTitle = lang.GetString("BaseConfigsModule.MicConfirmed");
            this.uc_MicConfirmed.CheckBoxText = lang.GetString("BaseConfigsModule.MicConfirmed.CheckText");
            this.uc_AESAuthenticateEnable.ValueTitle = lang.GetString("BaseConfigsModule.AESAuthenticateEnable");
            this.uc_AESAuthenticateEnable.CheckBoxText = lang.GetString("BaseConfigsModule.AESAuthenticateEnable.CheckText");
            this.uc_AutoRoaming.ValueTitle = lang.GetString("DiChannel.AutoRoaming");
            this.uc_AutoRoaming.CheckBoxText = lang.GetString("DiChannel.AutoRoaming.CheckText");
            this.uc_AESMode.ValueTitle = lang.GetString("DiChannel.AESMode");
            this.uc_AESMode.CheckBoxText = lang.GetString("DiChannel.AESMode.CheckText");
            this.ucRoaming.ValueTitle = lang.GetString("DiChannel.Roaming");
            this.uc_GPSRevertChannel.ValueTitle = lang.GetString("DiChannel.GPSRevertChannel");
            this.uc_GPSReport.ValueTitle = lang.GetString("DiChannel.GPSReport");
            this.uc_GPSReport.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");

            this.uc_MultiKeyDecryption.ValueTitle = lang.GetString("DiChannel.MultiKeyDecryption");
            this.uc_MultiKeyDecryption.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            this.uc_RandomEncryption.ValueTitle = lang.GetString("DiChannel.RandomEncryption");
            this.uc_RandomEncryption.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            this.uc_EnhanceEncrypt.ValueTitle = lang.GetString("DiChannel.EnhanceEncrypt");
            this.uc_EnhanceEncrypt.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            this.uc_MsgEncrypt.ValueTitle = lang.GetString("DiChannel.MsgEncrypt");
            this.uc_MsgEncrypt.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");
            this.uc_EncrptyType.ValueTitle = lang.GetString("DiChannel.EncryptType");

            uc_ChannelType.ValueTitle = lang.GetString("ChannelModule.CreateMutiChannels.ChannelType");

            ChanelTypeInfo.ChangeLanguages(lang);
            // The channel type drop-down gets its items only here, so BindChannel cannot select a
            // type until ChangeLanguage has run at least once.
            uc_ChannelType.SetItems(ChanelTypeInfo.ChanelTypeList);

            EncrptyInfo.ChangeLanguages(lang);
            PttStrategyInfo.ChangeLanguages(lang);
            RoamingInfo.ChangeLanguages(lang);
            EncrptyTypeInfo.ChangeLanguages(lang);
            this.BindPttStrategy();
            this.BindRoaming();
            this.BindEncGrp();

            uc_CC.ValueTitle = lang.GetString(this.uc_CC.ValueTitleLangToken);
            tabPage1.Text = lang.GetString("Main.Config");
            this.gb_Freq.Text = lang.GetString("Main.Freq");
            btn_OK.Text = lang.GetString("Main.OK");
            btn_Close.Text = lang.GetString("Main.Close");
        }

        /// <summary>
        /// If another channel in chs already uses the trimmed name, the text is replaced with a
        /// default built from this channel's Index. Index 4 gives "Channel 5". A match on this
        /// channel's own Index is allowed.
        /// </summary>
        private void txt_Name_OnTextBoxTextChanged(object sender, EventArgs e)
        {
            string ChannelName = txt_Name.Value;
            var maxnum = chs.Find(a => a.Name.Trim() == ChannelName.Trim());
            if (maxnum == null) return;
            if (maxnum.Index == _ci.Index)
                return;
            else
                txt_Name.Value = "Channel " + (_ci.Index + 1);
        }

        /// <summary>
        /// Shows or hides each optional control from the settings flags when the control loads.
        /// Some flags drive several controls, such as the key flag covering the key, type and
        /// encrypt switch.
        /// </summary>
        private void UcChannelDi_Load(object sender, EventArgs e)
        {
            uc_ScanEnable.Visible = Settings.ChannelModule_DiScanEnableVisable;
            uc_EmergencySys.Visible = Settings.ChannelModule_DiEmergencySysVisable;
            uc_PttStrategy.Visible = Settings.ChannelModule_DiPttStrategyVisable;
            uc_ScanList.Visible = Settings.ChannelModule_DiScanEnableVisable;
            uc_EncGrp.Visible = Settings.ChannelModule_DiEncGrpVisable;
            this.uc_EncrptyType.Visible = Settings.ChannelModule_DiEncGrpVisable;
            this.uc_EnhanceEncrypt.Visible = Settings.ChannelModule_DiEncGrpVisable;
            ucRoaming.Visible = Settings.ChannelModule_DiRoamingVisable;
            uc_PrivateConfirm.Visible = Settings.ChannelModule_DiPrivateConfirmVisable;
            uc_DirectTDMA.Visible = Settings.ChannelModule_DiDirectTDMAVisable;
            uc_Slot.Visible = Settings.ChannelModule_DiSlotVisable;
            uc_RcvGroupIndex.Visible = Settings.ChannelModule_DiRcvGroupIndexVisable;
            uc_Power.Visible = Settings.ChannelModule_DiPowerVisable;
            uc_Polite.Visible = Settings.ChannelModule_DiPoliteVisable;
            uc_DefCall.Visible = Settings.ChannelModule_DiDefCallVisable;

            uc_AutoRoaming.Visible = Settings.ChannelModule_DiAutoRomaningVisable;
            uc_AESMode.Visible = Settings.ChannelModule_DiAESModeVisable;
            uc_MicConfirmed.Visible = Settings.ChannelModule_DiMicConfirmedVisable;
            uc_AESAuthenticateEnable.Visible = Settings.ChannelModule_DiAESAuthVisable;
            this.uc_GPSReport.Visible = Settings.GPSModule_GPSReportVisable;
            this.uc_GPSRevertChannel.Visible = Settings.GPSModule_GPSReportVisable;
            this.uc_MultiKeyDecryption.Visible = Settings.ChannelModule_DiMultiKeyDecryptionVisable;
            this.uc_RandomEncryption.Visible = Settings.ChannelModule_DiRandomEncryptionVisable;
            this.uc_MsgEncrypt.Visible = Settings.ChannelModule_DiMsgEncryptSwitchVisable;
        }

        /// <summary>
        /// AES mode gates three switches: when it is unchecked they are disabled and forced off.
        /// When it is checked again they are only re-enabled and stay off until set again.
        /// </summary>
        private void uc_AESMode_CheckStateChanged(object sender, EventArgs e)
        {
            var listen = uc_AESMode.ValueOn;
            uc_AESAuthenticateEnable.Enabled = listen;
            uc_MicConfirmed.Enabled = listen;
            uc_AutoRoaming.Enabled = listen;

            if (!listen)
            {
                uc_AESAuthenticateEnable.ValueOn = listen;
                uc_MicConfirmed.ValueOn = listen;
                uc_AutoRoaming.ValueOn = listen;
            }
        }

        /// <summary>
        /// The GPS revert channel can only be changed while GPS reporting is on.
        /// </summary>
        private void uc_GPSReport_CheckStateChanged(object sender, EventArgs e)
        {
            uc_GPSRevertChannel.Enabled = uc_GPSReport.ValueOn;
        }

        /// <summary>
        /// When the tab page scrolls, closes the drop-downs of any combo box that is a direct child
        /// of the tab page.
        /// </summary>
        private void tabPage1_Scroll(object sender, ScrollEventArgs e)
        {
            for (int i = 0; i < tabPage1.Controls.Count; i++)
            {
                if (tabPage1.Controls[i] is ucComboBoxPresentation)
                {
                    (tabPage1.Controls[i] as ucComboBoxPresentation).SetFalseDrop();
                }
            }
        }

        /// <summary>
        /// On a mouse wheel over the tab page, closes any combo box in the flow panel whose
        /// drop-down is open.
        /// </summary>
        private void tabPage1_MouseWheel(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                if (flowLayoutPanel1.Controls[i] is ucComboBoxPresentation ucCombo)
                {
                    if (ucCombo.ComboxDropBool)
                        (flowLayoutPanel1.Controls[i] as ucComboBoxPresentation).SetFalseDrop();
                }
            }
        }

        private void uc_Tx_ValueChanged(object sender, EventArgs e)
        {

        }

        private void uc_Rx_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The first change after construction only sets isBinding and is otherwise ignored. Every
        /// later change writes the selected type into Channels[CurrentIndex] and raises
        /// ChannelTypeChange with a null sender and that channel. Nothing is written while Channels
        /// is unset.
        /// </summary>
        private void ucChannelType_SelectIndexChanged(object sender, EventArgs e)
        {
            if (!isBinding)
            {
                isBinding = true;
            }
            else
            {
                var chanelType = this.uc_ChannelType.Value as LangchangeAbleText<byte>;
                if (this.Channels == null)
                {
                    return;
                }
                this.Channels[this.CurrentIndex].Type = chanelType.Value;
                this.ChannelTypeChange?.Invoke(null, this.Channels[this.CurrentIndex]);
            }

        }

        /// <summary>
        /// Starts false and is set to true once by the first channel type change. After that it is
        /// never reset.
        /// </summary>
        private bool isBinding;
        /// <summary>
        /// True when the last BindValues call returned early on the name check. Prev/Next read it
        /// to decide whether to move.
        /// </summary>
        private bool nameRejected;
    }
}
