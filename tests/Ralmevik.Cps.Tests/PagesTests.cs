/*
 * Hosts one module page at a time in a shown Form, on the sample loaded through App, and works its
 * private controls through reflection. Field reads a named private field, and Click presses a
 * named button or tool-strip item. OnPage loads the sample, fetches the module, docks its page in
 * a form, runs the edit and then calls CollectValues, as Save would. The tests then read the
 * module's data to check that the edit reached it. Some tests assert right after the edit, before
 * OnPage's CollectValues runs, so those values must be stored when the control changes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Ucs;
using Xunit;

namespace Ralmevik.Cps.Tests
{
    /// <summary>
    /// Opens each of the six module pages on the sample codeplug, loaded through App as MainForm
    /// does, edits a value through the page and checks the data module after CollectValues.
    /// </summary>
    [Collection("App")]
    public class PagesTests
    {
        private static T Field<T>(object o, string name)
        {
            // GetField returns null for an unknown name, so a misspelt field ends in a
            // NullReferenceException rather than a clear failure.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static void Click(object o, string name)
        {
            var item = o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
            // Controls come as either ToolStripItems or Buttons. Any other type fails the Button
            // cast.
            if (item is ToolStripItem tsi) { tsi.PerformClick(); }
            else { ((Button)item).PerformClick(); }
        }

        /// <summary>
        /// Loads the sample as MainForm does, shows the module's page in a form, runs the edit and
        /// collects the values as Save does.
        /// </summary>
        private static void OnPage<TModule>(string moduleName, Action<TModule, frm_PageBase> edit) where TModule : class, IModule
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "samples", "sample.accps")))
            {
                dir = dir.Parent;
            }
            // A new module service and a new load are made for each test, so edits from an earlier
            // test do not carry over.
            App.Instance.ModuleService = new DefaultModuleService((MainForm)null);
            App.Instance.LoadFile(Path.Combine(dir.FullName, "samples", "sample.accps"));
            var m = (TModule)App.Instance.ModuleService.GetModule(moduleName);
            // Reading ModulePanel builds the page. The cast requires every tested module's panel
            // to be a frm_PageBase.
            var page = (frm_PageBase)m.ModulePanel;
            using (var f = new Form())
            {
                page.Dock = DockStyle.Fill;
                f.Controls.Add(page);
                // Shows the form so the page's controls get window handles, and DoEvents runs the
                // pending load and layout messages before the edit starts.
                f.Show();
                Application.DoEvents();
                edit(m, page);
                // Runs after the edit, as Save does. Disposing the form at the end of the using
                // block also disposes the page hosted in it.
                m.CollectValues();
                f.Close();
            }
        }

        private static ListView SelectFirst(frm_PageBase page)
        {
            var lv = Field<ListView>(page, "lv_main");
            // Selects row 0 from code so that the page's selection-driven editors work on the
            // first entry.
            lv.Items[0].Selected = true;
            return lv;
        }

        [Fact]
        public void ChannelPageCreatesChannel()
        {
            OnPage<ChannelModule>("ChannelModule", (m, page) =>
            {
                var count = m.MData.ChannelList.Count(a => a.Available);
                Click(page, "btn_Create");
                // One click must add exactly one available channel and one list row.
                Assert.Equal(count + 1, m.MData.ChannelList.Count(a => a.Available));
                Assert.Equal(count + 1, Field<ListView>(page, "lv_main").Items.Count);
            });
        }

        [Fact]
        public void ChannelPageEditsEachTypeInItsEditor()
        {
            OnPage<ChannelModule>("ChannelModule", (m, page) =>
            {
                // Channel 0 of the sample is analog, channel 2 digital; each opens in its own
                // editor popup, which the editor's close button ends.
                foreach (var (row, popup, editor) in new[] { (0, "_anPopup", "_anEditor"), (2, "_diPopup", "_diEditor") })
                {
                    var lv = Field<ListView>(page, "lv_main");
                    // Clears the old selection first, so only the target row is selected when Edit
                    // is clicked.
                    lv.SelectedItems.Clear();
                    lv.Items[row].Selected = true;
                    // The timer is started before the Edit click, so its tick runs on the UI
                    // message loop while the popup is open and can fill in and close the editor.
                    var t = new Timer { Interval = 100 };
                    t.Tick += (s, e) =>
                    {
                        // Stopping the timer first makes the tick fire once for each row.
                        t.Stop();
                        var ed = Field<UserControl>(page, editor);
                        try
                        {
                            Field<ucTextPresentation>(ed, "txt_Name").Value = "Renamed " + row;
                            Click(ed, "btn_OK");
                            Click(ed, "btn_Close");
                        }
                        finally
                        {
                            // Hides the popup in finally, so the Edit click returns even if a step
                            // in the editor throws.
                            Field<Form>(page, popup).Hide();
                        }
                    };
                    t.Start();
                    Click(page, "mm_Edit");
                    // The channel is found by its Index and not by its list position, and the
                    // list's second column must show the new name.
                    Assert.Equal("Renamed " + row, m.MData.ChannelList.Single(a => a.Index == row).Name);
                    Assert.Equal("Renamed " + row, lv.Items[row].SubItems[1].Text);
                }
            });
        }

        [Fact]
        public void ContactPageAddsDoubleToneContact()
        {
            OnPage<ContactListModule>("DoubleToneContactModule", (m, page) =>
            {
                var list = m.Data.DoubleToneInfo.Contact.ContactList;
                var count = list.Count;
                Click(page, "btn_Create");
                // Single fails unless the create click put exactly one double-tone editor into
                // pnl_Editor.
                var editor = Field<Panel>(page, "pnl_Editor").Controls.OfType<ucContactDoubleTone>().Single();
                Field<TextBox>(editor, "txt_Name").Text = "Tone X";
                Click(editor, "btn_OK");
                Assert.Equal(count + 1, list.Count);
                Assert.Equal("Tone X", list.Last().AsiiName);
                // ToneIdex starts at one and counts up: with 3 contacts before the click, the new
                // one gets 4.
                Assert.Equal(count + 1, list.Last().ToneIdex);
            });
        }

        [Fact]
        public void DtmfPageStoresSystemValues()
        {
            OnPage<DtmfSysModule>("DtmfSysModule", (m, page) =>
            {
                Field<ucNumberPresentation>(page, "nTxt_PreTime").Value = 321;
                // PreTime is set while system 0 is shown, then the view switches to system 1,
                // where DuraTime is set. The asserts show that switching systems keeps the value
                // entered for system 0.
                Field<ucComboBoxPresentation>(page, "uc_Sys").SetDDLIndex(1);
                Field<ucNumberPresentation>(page, "nTxt_DuraTime").Value = 77;
                // Collects the values here so the asserts can run before OnPage's own
                // CollectValues.
                m.CollectValues();
                Assert.Equal(321, m.Data.DtmfSysList[0].PreTime);
                Assert.Equal(77, m.Data.DtmfSysList[1].DuraTime);
            });
        }

        [Fact]
        public void PCallPageEditsContact()
        {
            OnPage<PCallModule>("PCallModule", (m, page) =>
            {
                SelectFirst(page);
                var editor = Field<ucContact>(page, "uc_Editor");
                Field<TextBox>(editor, "txt_Name").Text = "Base";
                Field<RadioButton>(editor, "rb_G").Checked = true;
                Field<NumericUpDown>(editor, "uc_Num").Value = 4321;
                Click(editor, "btn_OK");
                // OK hides the editor panel as well as storing the values.
                Assert.False(Field<Panel>(page, "pnl_Editor").Visible);
                Assert.Equal("Base", m.Data.L[0].Name);
                Assert.Equal(Ralmevik.Cps.DTO.PCallInfoType.GroupCall, m.Data.L[0].Type);
                // 4321 is stored unchanged as an unsigned code, with the group-call type taken
                // from rb_G.
                Assert.Equal(4321u, m.Data.L[0].Code);
            });
        }

        [Fact]
        public void KeyFuncPageStoresFunctionCode()
        {
            OnPage<KeyFuncModule>("ButtonsModule", (m, page) =>
            {
                SelectFirst(page);
                var combo = Field<ucComboBoxPresentation>(page, "uc_LongPress");
                // Picks the last long-press entry. The assert comes before any CollectValues, so
                // the page must store the code as soon as the selection changes.
                combo.SetDDLIndex(combo.ItemsCount - 1);
                Assert.Equal(((KeyFunc)combo.Value).Value, m.Data.KeyFuncs[0].FuncIndexOfLongPress);
            });
        }

        [Fact]
        public void OneKeyCallPageStoresContact()
        {
            OnPage<OneKeyCallModule>("OneKeyCallModule", (m, page) =>
            {
                SelectFirst(page);
                Field<ucComboBoxPresentation>(page, "uc_Contact").SetDDLIndex(1);
                // Index 1 of the combo maps to the Idx of entry 0 of Ct.L, so the combo's first
                // item is not taken from that list.
                Assert.Equal(m.CpsFile.Data.Ct.L[0].Idx, m.Data.List[0].ContactId);
            });
        }
    }
}
