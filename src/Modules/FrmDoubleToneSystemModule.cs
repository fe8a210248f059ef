/*
 * Edits the two-tone signalling settings held in a DoubleToneModule's data. BindUi copies the
 * DoubleToneInfo fields into the designer's controls, and CollectValues writes them back,
 * converting tone frequencies between tenths of a hertz and hertz. Construction sets language
 * tokens, fills the four decoder rows from two shared option lists and hooks their selection
 * events. A data-object change or a language switch rebinds the form. SelectedIndexChanged stops
 * two decoder rows from holding the same decode type, using SelectItem as each row's last accepted
 * choice; _binding turns that check off while BindUi sets the rows itself.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Pages;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;


using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Ucs;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Ralmevik.Cps.Modules
{
    public partial class FrmDoubleToneSystemModule:frm_PageBase
    {
        /// <summary>
        /// Module whose Data.DoubleToneInfo is edited; it is assigned only by the parameterised
        /// constructor.
        /// </summary>
        private readonly DoubleToneModule _m;
        /// <summary>
        /// Call-type options shared by every decoder row and every instance of this form. Value is
        /// the byte stored in ToneTypeList[i].CallType, Text is the default caption and TextToken
        /// is the translation key. Because the list is static, ChangeLanguage on any instance
        /// retranslates it for all instances.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_CallTypeList = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>()
            {
                Text = "无",
                TextToken = "DoubleToneModule.CallType.0",
                Value = 0x00
            },
            new LangchangeAbleText<byte>()
            {
                Text = "选呼",
                TextToken = "DoubleToneModule.CallType.1",
                Value = 0x01,
            },
            new LangchangeAbleText<byte>()
            {
                Text = "呼叫提示",
                TextToken = "DoubleToneModule.CallType.2",
                Value = 0x02,
            },
            new LangchangeAbleText<byte>()
            {
                Text = "语音呼叫提示",
                TextToken = "DoubleToneModule.CallType.3",
                Value = 0x03
            }
        };

        /// <summary>
        /// Decode-type options, fifteen entries whose Value runs 0x00 to 0x0E in list order. Value
        /// is stored as DecodeqType and is the byte that SelectedIndexChanged compares across rows
        /// to find duplicates.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_DecodeTypeList = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>()
            {
                Text = "A-B",
                TextToken = "DoubleToneModule.DecodeType.0",
                Value = 0x00
            },
            new LangchangeAbleText<byte>()
            {
                Text = "A-C",
                TextToken = "DoubleToneModule.DecodeType.1",
                Value = 0x01
            },
            new LangchangeAbleText<byte>()
            {
                Text = "A-D",
                TextToken = "DoubleToneModule.DecodeType.2",
                Value = 0x02
            },
              new LangchangeAbleText<byte>()
            {
                Text = "B-A",
                TextToken = "DoubleToneModule.DecodeType.3",
                Value = 0x03
            },
                new LangchangeAbleText<byte>()
            {
                Text = "B-C",
                TextToken = "DoubleToneModule.DecodeType.4",
                Value = 0x04
            },
            new LangchangeAbleText<byte>()
            {
                Text = "B-D",
                TextToken = "DoubleToneModule.DecodeType.5",
                Value = 0x05
            },
              new LangchangeAbleText<byte>()
            {
                Text = "C-A",
                TextToken = "DoubleToneModule.DecodeType.6",
                Value = 0x06
            },
                new LangchangeAbleText<byte>()
            {
                Text = "C-B",
                TextToken = "DoubleToneModule.DecodeType.7",
                Value = 0x07
            },
            new LangchangeAbleText<byte>()
            {
                Text = "C-D",
                TextToken = "DoubleToneModule.DecodeType.8",
                Value = 0x08
            },
              new LangchangeAbleText<byte>()
            {
                Text = "D-A",
                TextToken = "DoubleToneModule.DecodeType.9",
                Value = 0x09
            },
                new LangchangeAbleText<byte>()
            {
                Text = "D-B",
                TextToken = "DoubleToneModule.DecodeType.10",
                Value = 0x0A
            },
            new LangchangeAbleText<byte>()
            {
                Text = "D-C",
                TextToken = "DoubleToneModule.DecodeType.11",
                Value = 0x0B
            },
            new LangchangeAbleText<byte>()
            {
                Text = "长音A",
                TextToken = "DoubleToneModule.DecodeType.12",
                Value = 0x0C
            },
            new LangchangeAbleText<byte>()
            {
                Text = "长音B",
                TextToken = "DoubleToneModule.DecodeType.13",
                Value = 0x0D
            },
            new LangchangeAbleText<byte>()
            {
                Text = "长音C",
                TextToken = "DoubleToneModule.DecodeType.14",
                Value = 0x0E
            },
        };

        /// <summary>
        /// InitToken runs before _m is assigned because it reads the base Module rather than _m.
        /// When no data is loaded yet, binding waits for Module_DataObjectChanged.
        /// </summary>
        public FrmDoubleToneSystemModule(DoubleToneModule m) : base(m)
        {
            InitializeComponent();
            gp_Parmater.Visible = Settings.DoubleToneModule_Parmater;
            InitToken();
            _m = m;
            if (_m.Data != null)
                BindUi();
        }

        /// <summary>
        /// Last accepted decode type per decoder row, indexed by TagControl minus one.
        /// SelectedIndexChanged reverts a row to this value, and BindUi rebuilds the array from the
        /// data.
        /// </summary>
        private byte[] SelectItem =new byte[4];
        /// <summary>
        /// True only while BindUi sets the decoder rows, so that their selection events are
        /// ignored.
        /// </summary>
        private bool _binding;
        public FrmDoubleToneSystemModule()
        {
            InitializeComponent();
            InitToken();
        }

        /// <summary>
        /// Rebinds the controls whenever the module's data object is replaced.
        /// </summary>
        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindUi();
        }

        /// <summary>
        /// Tokens are built from Module.Name, so one form can serve any module name whose resource
        /// keys follow the same pattern. Both constructors call this once, so each decoder row gets
        /// exactly one SelectIndexChanged subscription.
        /// </summary>
        private void InitToken()
        {
            ucReTime.ValueTitleLangToken = $"{Module.Name}.ReTime";
            ucPreTime.ValueTitleLangToken = $"{Module.Name}.PreTime";
            ucOneToneTime.ValueTitleLangToken = $"{Module.Name}.OneToneTime";
            ucTwoToneTime.ValueTitleLangToken = $"{Module.Name}.TwoToneTime";
            ucLongToneTime.ValueTitleLangToken = $"{Module.Name}.LongToneTime";
            ucGapToneTime.ValueTitleLangToken = $"{Module.Name}.GapToneTime";
            ucAFreq.ValueTitleLangToken = $"{Module.Name}.AFreq";
            ucBFreq.ValueTitleLangToken = $"{Module.Name}.BFreq";
            ucCFreq.ValueTitleLangToken = $"{Module.Name}.CFreq";
            ucDFreq.ValueTitleLangToken = $"{Module.Name}.DFreq";
            ucADecoder.SetItemAll(uc_DecodeTypeList, uc_CallTypeList);
            ucBDecoder.SetItemAll(uc_DecodeTypeList, uc_CallTypeList);
            ucCDecoder.SetItemAll(uc_DecodeTypeList, uc_CallTypeList);
            ucDDecoder.SetItemAll(uc_DecodeTypeList, uc_CallTypeList);

            ucADecoder.ValueTitleLangToken = $"{Module.Name}.ADecoder";
            ucBDecoder.ValueTitleLangToken = $"{Module.Name}.BDecoder";
            ucCDecoder.ValueTitleLangToken = $"{Module.Name}.CDecoder";
            ucDDecoder.ValueTitleLangToken = $"{Module.Name}.DDecoder";

            uc_sys_SideTone.ValueTitleLangToken = $"{Module.Name}.SideTone";
            uc_sys_SideToneLevel.ValueTitleLangToken = $"{Module.Name}.SideToneLevel";
            uc_DTMFFreqOffset.ValueTitleLangToken = $"{Module.Name}.DTMFFreqOffset";
            // This checkbox token is a fixed key and is not built from Module.Name like the titles
            // above.
            uc_sys_SideTone.ValueCheckboxLangToken = "BaseConfigsModule.VoiceEncrpySwitch.CheckText";

            ucADecoder.SelectIndexChanged += SelectedIndexChanged;
            ucBDecoder.SelectIndexChanged += SelectedIndexChanged;
            ucCDecoder.SelectIndexChanged += SelectedIndexChanged;
            ucDDecoder.SelectIndexChanged += SelectedIndexChanged;
        }

        /// <summary>
        /// Child controls are retranslated with Module.ModuleService.I18N rather than the lang
        /// argument. The side-tone controls sit inside gb_Freq, so they are covered by the first
        /// loop. The option lists are retranslated after that, and BindUi runs last so the decoder
        /// rows reselect their items and show the new captions.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            gb_Freq.Text = lang.GetString("DoubleToneModule.EditPanel.Title.1");
            gp_Parmater.Text = lang.GetString("DoubleToneModule.EditPanel.Title.2");
            DecodeType.Text = lang.GetString("DoubleToneModule.DecodeType.Der");
            CallType.Text = lang.GetString("DoubleToneModule.CallType.Der");
            Reply.Text = lang.GetString("DoubleToneModule.Reply.Der");

            foreach (var item in gb_Freq.Controls)
            {
                if (item is ILanguageChangeAble a)
                {
                    a.ChangeLanguage(Module.ModuleService.I18N);
                }
            }
            foreach (var item in gp_Parmater.Controls)
            {
                if (item is ILanguageChangeAble a)
                {
                    a.ChangeLanguage(Module.ModuleService.I18N);
                }
            }
            uc_DecodeTypeList.ForEach(a => {  a.ChangeLanguage(lang); });//切换语言
            uc_CallTypeList.ForEach(a => { a.ChangeLanguage(lang); });//切换  语言
            
            BindUi();
        }

        /// <summary>
        /// Data-change events can arrive on another thread. Invoke re-enters this method on the UI
        /// thread and waits for it to finish, and the outer call then returns without binding a
        /// second time.
        /// </summary>
        private void BindUi()
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new MethodInvoker(this.BindUi));
                return;
            }

            if (_m.Data == null)
                return;

            ucReTime.Value = _m.Data.DoubleToneInfo.ReTime;
            ucPreTime.Value = _m.Data.DoubleToneInfo.PreTime;
            ucOneToneTime.Value = _m.Data.DoubleToneInfo.OneDuration;
            ucTwoToneTime.Value = _m.Data.DoubleToneInfo.TwoDuration;
            ucLongToneTime.Value = _m.Data.DoubleToneInfo.LongDuration;
            ucGapToneTime.Value = _m.Data.DoubleToneInfo.GapDuration;

            // Only 0x01 counts as on; any other stored byte shows the box unchecked. The level
            // control is enabled only while side tone is on, the same rule
            // uc_sys_SideTone_CheckStateChanged applies.
            uc_sys_SideTone.ValueOn = _m.Data.DoubleToneInfo.SideTone==0x01?true:false;
            uc_sys_SideToneLevel.Enabled = uc_sys_SideTone.ValueOn;
            // Stored values are clamped into the controls' ranges, 1–7 here and 1–10 on the next
            // line. For example, a stored 0 shows as 1 and a stored 9 shows as 7, and a later
            // CollectValues writes back the clamped value.
            uc_sys_SideToneLevel.Value = (_m.Data.DoubleToneInfo.SideToneVol > 7 ? 7 : (_m.Data.DoubleToneInfo.SideToneVol<1?1: _m.Data.DoubleToneInfo.SideToneVol));
            uc_DTMFFreqOffset.Value = (_m.Data.DoubleToneInfo.Tone2Dev > 10 ? 10 : (_m.Data.DoubleToneInfo.Tone2Dev < 1 ? 1 : _m.Data.DoubleToneInfo.Tone2Dev));

            // Frequencies are stored in tenths of a hertz: a stored 2885 shows as 288.5, which is
            // the designer's minimum.
            ucAFreq.Value =(decimal)( _m.Data.DoubleToneInfo.AToneFreq)/10;
            ucBFreq.Value = (decimal)_m.Data.DoubleToneInfo.BToneFreq / 10;
            ucCFreq.Value = (decimal)_m.Data.DoubleToneInfo.CToneFreq / 10;
            ucDFreq.Value = (decimal)_m.Data.DoubleToneInfo.DToneFreq / 10;

            // With the flag set, the programmatic selections below are not checked for duplicates
            // or reverted. These lines index ToneTypeList 0 to 3, so they expect at least four
            // entries.
            _binding = true;
            ucADecoder.SetDDLAllValue(a => (a as LangchangeAbleText<byte>)?.Value == _m.Data.DoubleToneInfo.ToneTypeList[0].DecodeqType, c => (c as LangchangeAbleText<byte>)?.Value == _m.Data.DoubleToneInfo.ToneTypeList[0].CallType);
            ucADecoder.ValueOn = _m.Data.DoubleToneInfo.ToneTypeList[0].ToneReply == 1;
            ucBDecoder.SetDDLAllValue(a => (a as LangchangeAbleText<byte>)?.Value == _m.Data.DoubleToneInfo.ToneTypeList[1].DecodeqType, c => (c as LangchangeAbleText<byte>)?.Value == _m.Data.DoubleToneInfo.ToneTypeList[1].CallType);
            ucBDecoder.ValueOn = _m.Data.DoubleToneInfo.ToneTypeList[1].ToneReply == 1;
            ucCDecoder.SetDDLAllValue(a => (a as LangchangeAbleText<byte>)?.Value == _m.Data.DoubleToneInfo.ToneTypeList[2].DecodeqType, c => (c as LangchangeAbleText<byte>)?.Value == _m.Data.DoubleToneInfo.ToneTypeList[2].CallType);
            ucCDecoder.ValueOn = _m.Data.DoubleToneInfo.ToneTypeList[2].ToneReply == 1;
            ucDDecoder.SetDDLAllValue(a => (a as LangchangeAbleText<byte>)?.Value == _m.Data.DoubleToneInfo.ToneTypeList[3].DecodeqType, c => (c as LangchangeAbleText<byte>)?.Value == _m.Data.DoubleToneInfo.ToneTypeList[3].CallType);
            ucDDecoder.ValueOn = _m.Data.DoubleToneInfo.ToneTypeList[3].ToneReply == 1;
            _binding = false;

            // A fresh array discards any choices recorded under the previous data. The loop fills
            // one slot per list entry and expects at most four.
            SelectItem = new byte[4];
            for (int i = 0; i < _m.Data.DoubleToneInfo.ToneTypeList.Count; i++)
            {
                SelectItem[i] = _m.Data.DoubleToneInfo.ToneTypeList[i].DecodeqType;
            }
            ucADecoder.ValueEnable2 = false;
            ucBDecoder.ValueEnable2 = false;
            ucCDecoder.ValueEnable2 = false;
            ucDDecoder.ValueEnable2 = false;
        }

        /// <summary>
        /// Copies control values back into DoubleToneInfo, and does nothing when no data is loaded.
        /// The decimal-to-integer casts drop any fraction.
        /// </summary>
        public override void CollectValues()
        {
            var data = _m.Data?.DoubleToneInfo;
            if (data == null)
                return;
            // The control's range of 1–255 fits a byte.
            data.ReTime = (byte)(int)ucReTime.Value;
            data.PreTime =(UInt16)ucPreTime.Value;
            data.OneDuration =(UInt16)ucOneToneTime.Value;
            data.TwoDuration = (UInt16)ucTwoToneTime.Value;
            data.LongDuration = (UInt16)ucLongToneTime.Value;
            data.GapDuration = (UInt16)ucGapToneTime.Value;

            // Frequencies go back to tenths of a hertz: 288.5 × 10 = 2885. Controls allow one
            // decimal place, so the product is whole before the cast.
            data.AToneFreq = (UInt16)(ucAFreq.Value*10);
            data.BToneFreq = (UInt16)(ucBFreq.Value*10);
            data.CToneFreq = (UInt16)(ucCFreq.Value * 10);
            data.DToneFreq = (UInt16)(ucDFreq.Value * 10);

            // Side tone is stored as 0x01 for on and 0x00 for off, the encoding that BindUi reads.
            data.SideTone = (byte)(uc_sys_SideTone.ValueOn?0x01:0x00);
            data.SideToneVol = (byte)uc_sys_SideToneLevel.Value;
            data.Tone2Dev = (ushort)uc_DTMFFreqOffset.Value;
            Console.WriteLine("输出ReTime = " + data.ReTime + " PreTime = " + data.PreTime + " OneDuration=" + data.OneDuration + " TwoDuration=" + data.TwoDuration);
            // Decoder rows are written only when exactly four tone entries exist; otherwise
            // ToneTypeList is left as it was. Rows A–D map to indices 0–3, matching TagControl
            // values "1" to "4".
            if (data.ToneTypeList != null && data.ToneTypeList.Count == 4)
            {
                data.ToneTypeList[0].DecodeqType = (ucADecoder.Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[0].CallType = (ucADecoder.Combox2Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[0].ToneReply = (byte)(ucADecoder.ucChecked ? 0x01 : 0x00);
                data.ToneTypeList[1].DecodeqType = (ucBDecoder.Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[1].CallType = (ucBDecoder.Combox2Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[1].ToneReply = (byte)(ucBDecoder.ucChecked ? 0x01 : 0x00);
                data.ToneTypeList[2].DecodeqType = (ucCDecoder.Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[2].CallType = (ucCDecoder.Combox2Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[2].ToneReply = (byte)(ucCDecoder.ucChecked ? 0x01 : 0x00);
                data.ToneTypeList[3].DecodeqType = (ucDDecoder.Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[3].CallType = (ucDDecoder.Combox2Value as LangchangeAbleText<byte>).Value;
                data.ToneTypeList[3].ToneReply = (byte)(ucDDecoder.ucChecked ? 0x01 : 0x00);
            }
        }

        /// <summary>
        /// Keeps decode types unique across the four rows. The method finds the sender's row by its
        /// TagControl and gathers the decode types of the other three rows. If the new choice
        /// matches one of them, the row is set back to its recorded SelectItem; otherwise the new
        /// choice is recorded. Example: rows hold 0x00, 0x01, 0x02 and 0x03, and the user sets row
        /// 2 to 0x00. Row 1 already holds 0x00, so row 2 returns to SelectItem[1] = 0x01.
        /// </summary>
        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_binding)
                return;
            List<string> tags = new List<string>()
            {
                "1","2","3","4"
            };
            if (!(sender is ucDecoder c))
                return;
            string selectTag = c.TagControl;
            int tagInt = int.Parse(selectTag);
            // Leaves only the tags of the other three rows.
            tags.Remove(selectTag);
            byte selectItem = (c.Value as LangchangeAbleText<byte>).Value;
            List<byte> allData = new List<byte>();
            // Rows are matched by TagControl membership, not by reference, so a row is left out
            // because its tag equals the sender's tag.
            if (tags.Exists(t => t == ucADecoder.TagControl))
                allData.Add((ucADecoder.Value as LangchangeAbleText<byte>).Value);
            if (tags.Exists(t => t == ucBDecoder.TagControl))
                allData.Add((ucBDecoder.Value as LangchangeAbleText<byte>).Value);
            if (tags.Exists(t => t == ucCDecoder.TagControl))
                allData.Add((ucCDecoder.Value as LangchangeAbleText<byte>).Value);
            if (tags.Exists(t => t == ucDDecoder.TagControl))
                allData.Add((ucDDecoder.Value as LangchangeAbleText<byte>).Value);
            if (allData.Exists(t => t == selectItem))
            {
                c.SetDDLValue(t => (t as LangchangeAbleText<byte>).Value == SelectItem[tagInt - 1]);
            }
            else
            {
                SelectItem[tagInt - 1] = selectItem;
            }

        }

        /// <summary>
        /// Keeps the level control enabled only while side tone is switched on.
        /// </summary>
        private void uc_sys_SideTone_CheckStateChanged(object sender, EventArgs e)
        {
            uc_sys_SideToneLevel.Enabled = uc_sys_SideTone.ValueOn;
        }
    }
}
