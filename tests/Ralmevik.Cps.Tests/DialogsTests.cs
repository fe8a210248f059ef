/*
 * Runs the WinForms dialogs modally on the test thread through RunModal. RunModal polls the open
 * forms with a timer, records and closes each message box, and hands the first visible form once
 * to a test action that edits and clicks it. Tests then assert on the recorded box texts or on the
 * state the dialog changed. SerialTask and HostTask let a test end a pipeline task from any
 * thread, before the dialog exists or twice over. Both test classes replace the shared
 * App.Instance.ModuleService in their constructors, so each test sees a module service built
 * without a MainForm.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Xunit;

namespace Ralmevik.Cps.Tests
{
    /// <summary>
    /// The progress dialogs' end handling, the language editor's save and the bulk channel create,
    /// each run modally as the main forms run them.
    /// </summary>
    [Collection("App")]
    public class DialogsTests
    {
        /// <summary>
        /// Finish has no guard of its own, so calling it twice reaches ThrowOnFinished twice; the
        /// duplicate-finish test relies on this.
        /// </summary>
        private class SerialTask : Core.PipeLine.PipeLineTask
        {
            public void Finish(bool success, string failureMsg)
            {
                // Status is set before the event is raised, so a handler that reads Status sees
                // the final outcome.
                Status = success ? Core.PipeLine.PipeLineTaskResult.Success : Core.PipeLine.PipeLineTaskResult.Failure;
                ThrowOnFinished(new Core.PipeLine.PipeLineTaskFinishArgs(this, success, failureMsg));
            }
        }

        /// <summary>
        /// Same as SerialTask but for the host pipeline;
        /// ProgressClosesForATaskThatEndedBeforeProcTask finishes it before any dialog exists.
        /// </summary>
        private class HostTask : Host.PipeLine.PipeLineTask
        {
            public void Finish(bool success, string failureMsg)
            {
                Status = success ? Host.PipeLine.PipeLineTaskResult.Success : Host.PipeLine.PipeLineTaskResult.Failure;
                ThrowOnFinished(new Host.PipeLine.PipeLineTaskFinishArgs(this, success, failureMsg));
            }
        }

        public DialogsTests()
        {
            // xUnit builds a new instance for every test, so this runs before each one.
            App.Instance.ModuleService = new DefaultModuleService((MainForm)null);
        }

        /// <summary>
        /// Runs a modal dialog on this thread. A timer posts whenShown once for the first visible
        /// form, closes every message box (Mono's MessageBoxForm) recording its text, and closes
        /// everything after 10 s, which fails the test.
        /// </summary>
        internal static List<string> RunModal(Action show, Action<Form> whenShown = null)
        {
            var boxes = new List<string>();
            // The 10 s limit is measured from before show is called, so it covers building the
            // dialog as well as running it.
            var start = DateTime.Now;
            var shown = false;
            var timedOut = false;
            // A WinForms timer ticks on this thread's message loop, which only runs while show is
            // pumping a modal loop, so ticks happen only while a dialog is up.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only Mono's message box has the private msgbox_text field; for other
                        // forms GetField returns null and the ?. turns the whole lookup into null.
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string;
                        if (text != null)
                        {
                            boxes.Add(text);
                            f.Close();
                        }
                        else if ((DateTime.Now - start).TotalSeconds > 10)
                        {
                            // The box check comes first, so a message box is still recorded after
                            // the deadline; any other form past 10 s is closed and marks the run
                            // as failed.
                            timedOut = true;
                            f.Close();
                        }
                        else if (!shown && f.Visible && whenShown != null)
                        {
                            // The visible check delays whenShown until the form is on screen, and
                            // the flag limits it to the first such form; without whenShown, forms
                            // must close on their own.
                            shown = true;
                            // Run outside the tick, so the timer also ticks in message boxes
                            // that whenShown opens.
                            f.BeginInvoke(whenShown, f);
                        }
                    }
                };
                timer.Start();
                // show blocks until its modal dialog closes, and the using block disposes the
                // timer only after that.
                show();
            }
            Assert.False(timedOut, "the dialog did not close");
            return boxes;
        }

        [Fact]
        public void ProgressClosesForATaskThatEndedBeforeProcTask()
        {
            var task = new HostTask();
            task.Finish(false, "Host_Password_Error");

            // The task is already a Failure before ProcTask runs; the dialog must close by itself
            // within 10 s and show no box.
            var boxes = RunModal(() => frm_HostProccess.ProcTask(task, "Reading, please wait.."));

            Assert.Empty(boxes);
        }

        [Fact]
        public void ProgressShowsAFailureOnceWhenFinishedComesTwice()
        {
            var i18n = App.Instance.ModuleService.I18N;
            // A throwaway language maps the failure key to a known text, so the assertion can
            // check that the dialog translates FailureMsg.
            i18n.Create("dialogs-test", "").AppendOrUpdate("Cps.Task.PwdError", "Wrong password");
            i18n.Change("dialogs-test");
            var task = new SerialTask();

            var boxes = RunModal(() => Frm_Proccess.ProcTask(task), f =>
            {
                // Finishing from another thread matches a real task; the two calls come back to
                // back to test the dialog's handling of a repeated end.
                new Thread(() =>
                {
                    task.Finish(false, "Cps.Task.PwdError");
                    task.Finish(false, "Cps.Task.PwdError");
                }).Start();
            });

            // Exactly one box with the translated text: the second Finish must not show a second
            // failure.
            Assert.Equal(new[] { "Wrong password" }, boxes);
        }

        [Fact]
        public void LangEditorSavesTheEditedTextsToALangFile()
        {
            // hadDir records whether the I18N folder already existed, so the finally block removes
            // the folder only when this test created it.
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I18N");
            var file = Path.Combine(dir, "dialogs-new.lang");
            var hadDir = Directory.Exists(dir);
            // The editor's grid must list G.Info; this source language supplies that key.
            App.Instance.ModuleService.I18N.Create("dialogs-src", "").AppendOrUpdate("G.Info", "Information");
            try
            {
                RunModal(() =>
                {
                    using (var frm = new frm_LangEditor())
                    {
                        frm.ShowDialog();
                    }
                }, f =>
                {
                    var grid = (DataGridView)f.Controls.Find("dgv_Items", true)[0];
                    // Typing a new name into the language box makes the save target dialogs-new,
                    // the file the finally block deletes.
                    f.Controls.Find("cb_Langs", true)[0].Text = "dialogs-new";
                    var row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "G.Info");
                    row.Cells[1].Value = "Info";
                    ((Button)f.Controls.Find("btn_Save", true)[0]).PerformClick();
                    // Closing after the save ends the modal loop so RunModal returns.
                    f.Close();
                });

                // The value is read through a new I18n instance rather than the module service's
                // one.
                Assert.Equal("Info", new I18n().Get("dialogs-new").Get("G.Info").Text);
            }
            finally
            {
                File.Delete(file);
                if (!hadDir && Directory.Exists(dir))
                {
                    Directory.Delete(dir);
                }
            }
        }

        [Fact]
        public void BulkCreateNearTheLastSlotFillsOnlyTheSlotsLeft()
        {
            App.Instance.LoadFile(Path.Combine(RadioFixture.RepoRoot, "samples", "sample.accps"));
            var m = App.Instance.CurrentFile.Data.Ch;
            var source = m.CreateByClone(m.ChannelList[0]);
            // The clone sits at index MAX_CHANNEL_NUM - 3, so only the slots MAX_CHANNEL_NUM - 2
            // and MAX_CHANNEL_NUM - 1 follow it; the assertions below expect exactly these 2 to be
            // filled.
            source.Index = (ushort)(m.MAX_CHANNEL_NUM - 3);
            // The clone is stored before counting, so before already includes it and the expected
            // growth is just the 2 created channels.
            m.ChannelList[source.Index] = source;
            var before = m.ChannelList.Count(a => a.Available);
            var result = DialogResult.None;

            DialogsTests.RunModal(() => result = new frm_ChannelMutiCreate(source).ShowDialog(), f =>
            {
                var count = (Ucs.ucNumberPresentation)f.GetType().GetField("num_Count", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                // Setting the count to its maximum asks for more channels than fit after the
                // source.
                count.Value = count.ValueMax;
                ((Button)f.GetType().GetField("btn_OK", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(before + 2, m.ChannelList.Count(a => a.Available));
            // The list length stays at MAX_CHANNEL_NUM: the bulk create fills existing slots and
            // adds none past the end.
            Assert.Equal(m.MAX_CHANNEL_NUM, m.ChannelList.Count);
        }
    }

    /// <summary>
    /// The serial read as MainForm runs it, ReadRadioFast then Frm_Proccess, against the stand-in
    /// radio.
    /// </summary>
    [Collection("Radio")]
    public class DialogsRadioTests
    {
        private readonly RadioFixture _radio;

        public DialogsRadioTests(RadioFixture radio)
        {
            _radio = radio;
            App.Instance.ModuleService = new DefaultModuleService((MainForm)null);
        }

        [Fact]
        public void ProgressShowsTheFailureOfAReadThatFailsAtOnce()
        {
            // A wrong password comes back before the dialog is built.
            var boxes = DialogsTests.RunModal(() => Frm_Proccess.ProcTask(App.Instance.ReadRadioFast(_radio.PortName, "9999")));

            // The failed read keeps its port open (App closes it only after a success).
            App.Instance.CancelCurrentProcess();
            // The recorded box must be the current language's PwdError text, shown exactly once.
            Assert.Equal(new[] { App.Instance.ModuleService.I18N.GetString("Cps.Task.PwdError") }, boxes);
        }
    }
}
