/*
 * Tests that load the sample codeplug, put one module's page into a live form, drive its user
 * controls by reading their private fields with reflection, and then check the module's data.
 * OnPage fixes the order of each run: load the sample, show the page, edit, collect the values,
 * check. App.Instance is shared by every test, and LoadSample replaces its module service and
 * current file on each run, so no test sees another's edits. The one test that changes static
 * Settings flags puts them back in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Ucs;
using Xunit;

namespace Ralmevik.Cps.Tests
{
    /// <summary>
    /// The user controls of Ralmevik.Cps.Ucs on the pages that use them: each shows the value the
    /// page binds from the sample codeplug, and an edit is handed back to the data module.
    /// </summary>
    [Collection("App")]
    public class ControlsTests
    {
        /// <summary>
        /// Looks only on the object's own runtime type, so a private field declared on a base class
        /// is not found. In that case GetField returns null and the GetValue call throws
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static void LoadSample()
        {
            // Walks up from the test output folder until a samples/sample.accps is found. At the
            // drive root dir.Parent is null, so a missing sample ends in a NullReferenceException,
            // not an endless loop.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "samples", "sample.accps")))
            {
                dir = dir.Parent;
            }
            // A fresh module service is set before LoadFile so the modules bind to the newly
            // loaded file. The null MainForm means no main window takes part.
            App.Instance.ModuleService = new DefaultModuleService((MainForm)null);
            App.Instance.LoadFile(Path.Combine(dir.FullName, "samples", "sample.accps"));
        }

        /// <summary>
        /// Shows the module's page in a form as MainForm does, runs the edit, collects the values
        /// as Save does and runs the check.
        /// </summary>
        private static void OnPage<TModule>(string moduleName, Action<TModule, frm_PageBase> edit, Action<TModule> check) where TModule : class, IModule
        {
            LoadSample();
            var m = (TModule)App.Instance.ModuleService.GetModule(moduleName);
            // The module's panel is the page itself, so the cast fails for a module whose panel is
            // not a frm_PageBase.
            var page = (frm_PageBase)m.ModulePanel;
            using (var f = new Form())
            {
                page.Dock = DockStyle.Fill;
                f.Controls.Add(page);
                // The page is shown and pending messages are run so it is laid out and bound
                // before the edit reads or changes its controls.
                f.Show();
                Application.DoEvents();
                edit(m, page);
                // Runs after the edit so the check sees what Save would write, not only what the
                // controls show.
                m.CollectValues();
                check(m);
                f.Close();
            }
        }

        [Fact]
        public void BaseConfigsNumberAndSlider()
        {
            int tot = 0;
            OnPage<BaseConfigsModule>("BaseConfigsModule", (m, page) =>
            {
                var s = m.ModuleData.BC;
                var uc_Tot = Field<ucTrackBarPresentation>(page, "uc_Tot");
                // TOT is stored in seconds and the slider moves in steps of 30, up to 6 steps. For
                // example, TOT 90 shows 3, and TOT 300 shows min(10, 6) = 6.
                Assert.Equal(Math.Min(s.TOT / 30, 6), uc_Tot.Value);
                // Picks a step different from the current one, so the write-back is a real change:
                // 4 becomes 3, and any other value becomes 4.
                tot = uc_Tot.Value == 4 ? 3 : 4;
                uc_Tot.Value = tot;
                // 99 is above the slider's range and is clamped to 6. The next line restores the
                // chosen step.
                uc_Tot.Value = 99;
                Assert.Equal(6, uc_Tot.Value);
                uc_Tot.Value = tot;
                // The label shows seconds, not steps. For example, step 4 shows "120".
                Assert.Equal((tot * 30).ToString(), Field<Label>(uc_Tot, "lbl_Value").Text);

                var keyLockTime = Field<ucNumberPresentation>(page, "uc_KeyLockTime");
                // A stored key lock time below 5, such as 0, is shown as 5.
                Assert.Equal(Math.Max((int)s.KeyLockTime, 5), (int)keyLockTime.Value);
                keyLockTime.Value = 300;
                // Values above 255 are clamped, as the field is a byte.
                Assert.Equal(255, keyLockTime.Value);
                keyLockTime.Value = 30;
                // The page's ValueChanged handler drops a lone-work remind time above response x 60.
                Field<ucNumberPresentation>(page, "uc_LoneWorkResponseTime").Value = 2;
                var remind = Field<ucNumberPresentation>(page, "uc_LoneWorkRemindTime");
                // With the response time at 2, the limit is 2 x 60 = 120, so 121 is dropped to 0.
                remind.Value = 121;
                Assert.Equal(0, remind.Value);
            }, m =>
            {
                Assert.Equal(tot * 30, m.ModuleData.BC.TOT);
                // 30 was the last value set, so the clamped 255 never reaches the data.
                Assert.Equal(30, m.ModuleData.BC.KeyLockTime);
            });
        }

        [Fact]
        public void BaseConfigsTextAndPassword()
        {
            OnPage<BaseConfigsModule>("BaseConfigsModule", (m, page) =>
            {
                var s = m.ModuleData.BC;
                var name = Field<ucTextPresentation>(page, "txt_RadioName");
                var pwd = Field<ucPasswordSet>(page, "uc_PwdSet");
                // A null name in the data is shown as an empty text.
                Assert.Equal(s.Name ?? "", name.Value);
                Assert.Equal(s.PasswordEnable, pwd.Checked);
                name.Value = "Unit 7";
                pwd.Checked = true;
                // The surrounding spaces are removed before the password is stored, as the check
                // for "1234" shows.
                pwd.Value = " 1234 ";
            }, m =>
            {
                Assert.Equal("Unit 7", m.ModuleData.BC.Name);
                Assert.True(m.ModuleData.BC.PasswordEnable);
                Assert.Equal("1234", m.ModuleData.BC.Password);
            });
        }

        [Fact]
        public void BaseConfigsToneBitsKeepUnshownBits()
        {
            ushort tone = 0;
            OnPage<BaseConfigsModule>("BaseConfigsModule", (m, page) =>
            {
                var s = m.ModuleData.BC;
                // 0x8005 has bits 0, 2 and 15 set. Bit 15 belongs to no box shown here and must
                // survive the edit.
                s.Tone = 0x8005;
                // BindUi is called through reflection so the page reads the changed Tone again.
                // Without it the boxes would still show the sample's value.
                page.GetType().GetMethod("BindUi", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, null);
                var ucTone = Field<ucTone>(page, "ucTone");
                Assert.True(Field<CheckBox>(ucTone, "uc_PowerOn").Checked);
                Assert.False(Field<CheckBox>(ucTone, "uc_LowBattery").Checked);
                Assert.True(Field<CheckBox>(ucTone, "uc_Call").Checked);
                Field<CheckBox>(ucTone, "uc_PowerOn").Checked = false;
                Field<CheckBox>(ucTone, "uc_LowBattery").Checked = true;
                // Clearing PowerOn (bit 0) and setting LowBattery (bit 1) turns 0x8005 into
                // 0x8006, with bits 2 and 15 unchanged.
                tone = 0x8006;
            }, m => Assert.Equal(tone, m.ModuleData.BC.Tone));
        }

        [Fact]
        public void BasicInfoTextBox()
        {
            OnPage<BasicInfoModule>("BasicInfoModule", (m, page) =>
            {
                var sn = Field<ucTextPresentation>(page, "txt_Sn");
                Assert.Equal(m.Data.BasicInfo.Sn ?? "", sn.Value);
                // The serial number box is read-only, yet the assignment below still reaches the
                // data.
                Assert.True(sn.ValueReadOnly);
                var i18n = m.ModuleService.I18N;
                // ChangeLanguage fills the title and help text from the box's language tokens.
                page.ChangeLanguage(i18n);
                Assert.Equal(i18n.GetString(sn.ValueTitleLangToken), sn.ValueTitle);
                Assert.Equal(i18n.GetString(sn.ValueTextLangToken), sn.ValueHelpeText);
                sn.Value = "SN-0042";
            }, m => Assert.Equal("SN-0042", m.Data.BasicInfo.Sn));
        }

        [Fact]
        public void GpsVoiceBits()
        {
            byte voice = 0;
            OnPage<GPSModule>("GPSModule", (m, page) =>
            {
                var uc = Field<uc_VoiceGPS>(page, "uc_VoiceGPS");
                Assert.Equal(m.MData.VoiceGPS, uc.GetValue());
                var box = Field<CheckBox>(uc, "uc_Lost");
                box.Checked = !box.Checked;
                // The Lost box maps to bit 1, so toggling it flips 0x02 of VoiceGPS.
                voice = (byte)(m.MData.VoiceGPS ^ 0x02);
            }, m => Assert.Equal(voice, m.MData.VoiceGPS));
        }

        [Fact]
        public void DoubleToneDecoderRefusesDuplicatePattern()
        {
            byte[] free = null;
            OnPage<DoubleToneModule>("DoubleToneModule", (m, page) =>
            {
                var types = m.Data.DoubleToneInfo.ToneTypeList;
                var a = Field<ucDecoder>(page, "ucADecoder");
                var b = Field<ucDecoder>(page, "ucBDecoder");
                Func<ucDecoder, byte> pattern = d => ((LangchangeAbleText<byte>)d.Value).Value;
                Assert.Equal(types[0].DecodeqType, pattern(a));
                Assert.Equal(types[0].CallType, ((LangchangeAbleText<byte>)a.Combox2Value).Value);
                var used = types.Select(t => t.DecodeqType).ToList();
                // Takes the first two patterns from 0 to 14 that no tone type uses, so that B can
                // take one and A another without clashing with stored entries.
                free = Enumerable.Range(0, 15).Select(i => (byte)i).Where(i => !used.Contains(i)).Take(2).ToArray();
                b.SetDDLValue(o => ((LangchangeAbleText<byte>)o).Value == free[0]);
                Assert.Equal(free[0], pattern(b));
                // B's pattern is refused for A, which falls back to its own.
                a.SetDDLValue(o => ((LangchangeAbleText<byte>)o).Value == free[0]);
                Assert.Equal(types[0].DecodeqType, pattern(a));
                a.SetDDLValue(o => ((LangchangeAbleText<byte>)o).Value == free[1]);
                // Turning A on is expected to set ToneReply of the first entry to 1.
                a.ValueOn = true;
            }, m =>
            {
                Assert.Equal(free[1], m.Data.DoubleToneInfo.ToneTypeList[0].DecodeqType);
                // B's pattern lands in the second entry, and A's final pick lands in the first.
                Assert.Equal(free[0], m.Data.DoubleToneInfo.ToneTypeList[1].DecodeqType);
                Assert.Equal(1, m.Data.DoubleToneInfo.ToneTypeList[0].ToneReply);
            });
        }

        [Fact]
        public void ScanListSettingsWriteIntoTheList()
        {
            OnPage<ScanListModule>("ScanListModule", (m, page) =>
            {
                var si = m.Data.List[0];
                var lists = Field<ListView>(page, "lv_Scanlists");
                // Selecting the first scan list loads its settings into the settings control.
                // Checking every channel then fills the priority channel choices.
                lists.Items[0].Selected = true;
                var channels = Field<ListView>(page, "lv_Channels");
                foreach (ListViewItem item in channels.Items) item.Checked = true;
                var settings = Field<uc_ScanListSettings>(page, "uc_ScanListSettings1");
                var mode = Field<ucComboBoxPresentation>(settings, "uc_Prior1Mode");
                var channel = Field<ucComboBoxPresentation>(settings, "uc_Prior1Channel");
                Assert.Equal(si.PriorMode1, ((LangchangeAbleText<byte>)mode.Value).Value);
                // Mode index 2 enables the priority channel box, which the next line asserts.
                mode.SetDDLIndex(2);
                Assert.True(channel.ValueEnable);
                channel.SetDDLIndex(channel.ItemsCount - 1);
                var chosen = (ChannelData)channel.Value;
                // The settings control writes straight into the list entry during the edit, which
                // is why these asserts come before CollectValues and the check step is empty.
                Assert.Equal(2, si.PriorMode1);
                Assert.Equal(chosen.Index, si.PriorMode1ChannelIndex);
                Field<ucNumberPresentation>(settings, "uc_ResidenceTime").Value = 7;
                Assert.Equal(7, si.ResidenceTime);
            }, m => { });
        }

        [Fact]
        public void AnalogChannelTonePicker()
        {
            LoadSample();
            // Only available channels are bound, so index 0 is the first usable channel.
            var channels = App.Instance.CurrentFile.Data.Get<ModuleDataChannel>(7).ChannelList.FindAll(a => a.Available);
            var ch = channels[0];
            // Transmit type 1 with index 13 is shown as "100.0". Receive type 3 with value 754 is
            // shown as "D754I".
            ch.AnalogTxCtdcsType = 1;
            ch.AnalogTxCtdcs = 13;
            ch.AnalogRxCtdcsType = 3;
            ch.AnalogRxCtdcs = 754;
            using (var f = new Form())
            {
                var uc = new UcChannelAn();
                f.Controls.Add(uc);
                f.Show();
                uc.BindChannels(channels, 0, channels);
                var tx = Field<uc_TxCtcssCdcss>(uc, "uc_TxCtcssCdcss");
                var rx = Field<uc_TxCtcssCdcss>(uc, "uc_RxCtcssCdcss");
                Assert.Equal("100.0", tx.uc_Sub_first);
                Assert.Equal("D754I", rx.uc_Sub_first);
                // A tone typed outside the list is written as its value, a listed one as its index.
                rx.SetValue(1, 0, Ucs.ValueType.Index);
                rx.SetValue_uc_Sub("123.4");
                Field<Button>(uc, "btn_OK").PerformClick();
                Assert.Equal(1, ch.AnalogRxCtdcsType);
                // "123.4" is not in the list, so it is stored in tenths: 1234, with type 1.
                // Transmit keeps its 13.
                Assert.Equal(1234, ch.AnalogRxCtdcs);
                Assert.Equal(13, ch.AnalogTxCtdcs);
                // "<-" copies the receive tone to transmit.
                rx.SetValue(2, 23, Ucs.ValueType.OValue);
                Field<Button>(uc, "btn_Left_CtcssCdcss").PerformClick();
                Field<Button>(uc, "btn_OK").PerformClick();
                Assert.Equal(2, ch.AnalogTxCtdcsType);
                Assert.Equal(23, ch.AnalogTxCtdcs);
                f.Close();
            }
        }

        [Fact]
        public void OneKeyCallFunctionList()
        {
            using (var f = new frm_UcTest())
            {
                f.Show();
                Application.DoEvents();
                var list = Field<ucListBoxEx>(f, "ucListBoxEx1");
                // The test form's list holds five functions and starts on RefreshOrder.
                Assert.Equal(5, list.Items.Count);
                Assert.Equal((int)OneKeyCallFunc.RefreshOrder, list.SelectedFuncIndex);
                list.SelectedIndex = 4;
                // Choosing index 4 writes ReCallOrder's number into the form's label.
                Assert.Equal("当前功能项=" + (int)OneKeyCallFunc.ReCallOrder, Field<Label>(f, "label1").Text);
                f.Close();
            }
        }

        [Fact]
        public void ChannelEditorsStayOnAChannelWhoseNameIsRefused()
        {
            LoadSample();
            var channels = App.Instance.CurrentFile.Data.Get<ModuleDataChannel>(7).ChannelList.FindAll(a => a.Available);
            var an = new UcChannelAn();
            var di = new UcChannelDi();
            // Each entry pairs an editor with its bind call and its current-index getter, so the
            // same steps run for the analog and the digital editor.
            var editors = new (Control uc, Action bind, Func<int> index)[]
            {
                (an, () => an.BindChannels(channels, 0, channels), () => an.CurrentIndex),
                (di, () => di.BindChannels(channels, 0, channels), () => di.CurrentIndex),
            };
            // A 33-character name is refused. Each editor must show exactly one message box, stay
            // on channel 0 and keep the typed text.
            var tooLong = new string('A', 33);
            foreach (var editor in editors)
            {
                var index = -1;
                string shown = null;
                var boxes = DialogsTests.RunModal(() =>
                {
                    using (var f = new Form())
                    {
                        f.Controls.Add(editor.uc);
                        f.ShowDialog();
                    }
                }, f =>
                {
                    // Binding happens inside the running dialog, after the editor has been placed
                    // on the form.
                    editor.bind();
                    Field<ucTextPresentation>(editor.uc, "txt_Name").Value = tooLong;
                    Field<Button>(editor.uc, "btn_Next").PerformClick();
                    index = editor.index();
                    shown = Field<ucTextPresentation>(editor.uc, "txt_Name").Value;
                    f.Close();
                });
                Assert.Single(boxes);
                Assert.Equal(0, index);
                Assert.Equal(tooLong, shown);
            }
        }

        [Fact]
        public void GpsAloneModeKeepsTheStoredValue()
        {
            OnPage<GPSModule>("GPSModule", (m, page) =>
            {
                m.MData.AloneModeOnOff = 1;
                // ChangeLanguage rebuilds the page's texts and must not overwrite the stored
                // alone-mode value of 1.
                page.ChangeLanguage(m.ModuleService.I18N);
            }, m => Assert.Equal(1, m.MData.AloneModeOnOff));
        }

        [Fact]
        public void PttPageShowsWhenAnIdHasALetterDigit()
        {
            LoadSample();
            var m = (PTTIdModule)App.Instance.ModuleService.GetModule("PTTModule");
            // 0x1A2B contains the hex letters A and B, and the page must still build with it.
            m.Data.PTT.PrivateId = 0x1A2B;
            m.Data.PTT.PrivateIdTwo = 0x1234;

            var page = m.ModulePanel;

            // The second id's hex digits are shown as a decimal number: 0x1234 shows as 1234.
            Assert.Equal(1234, Field<ucNumberPresentation>(page, "nTxt_PttIdTwo").Value);
        }

        [Fact]
        public void BaseConfigsTabTitlesWithoutTheSecondTab()
        {
            // The four static flags are saved because every later test in the App collection reads
            // them.
            var flags = new[]
            {
                Settings.BasicSettingModule_KeyLockVisable, Settings.BasicSettingModule_KeyToneVisable,
                Settings.BasicSettingModule_BackLightTimeVisable, Settings.BasicSettingModule_BrightnessVisable
            };
            Settings.BasicSettingModule_KeyLockVisable = Settings.BasicSettingModule_KeyToneVisable = false;
            Settings.BasicSettingModule_BackLightTimeVisable = Settings.BasicSettingModule_BrightnessVisable = false;
            try
            {
                OnPage<BaseConfigsModule>("BaseConfigsModule", (m, page) =>
                {
                    page.ChangeLanguage(m.ModuleService.I18N);
                    var tabs = Field<TabControl>(page, "tabControl1");
                    // With all four hidden, only two tabs remain, and the second takes the
                    // TabText3b title.
                    Assert.Equal(2, tabs.TabPages.Count);
                    Assert.Equal(m.ModuleService.I18N.GetString("BaseConfigsModule.TabText3b"), tabs.TabPages[1].Text);
                }, m => { });
            }
            finally
            {
                // The flags are restored in finally so a failed assert does not leave the settings
                // pages changed for other tests.
                Settings.BasicSettingModule_KeyLockVisable = flags[0];
                Settings.BasicSettingModule_KeyToneVisable = flags[1];
                Settings.BasicSettingModule_BackLightTimeVisable = flags[2];
                Settings.BasicSettingModule_BrightnessVisable = flags[3];
            }
        }
    }
}
