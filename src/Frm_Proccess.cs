namespace Ralmevik.Cps {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using Ralmevik.Cps.Core;
    using Ralmevik.Cps.Core.PipeLine;
    using Ralmevik.Cps.Helpers;

    /// <summary>
    /// Modal progress for a serial pipeline task. The task's events come on worker threads and
    /// are marshalled to the UI thread; the dialog closes when the task ends and shows the task's
    /// failure message (an I18N key) when it failed.
    /// </summary>
    public partial class Frm_Proccess : Form {
        private Action _unsubscribe;
        private Action _cancel;
        private bool _ended;
        private bool _loaded;
        private readonly List<Action> _pending = new List<Action>();

        protected Frm_Proccess() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows the progress of the task and returns when the task has ended or was cancelled.
        /// </summary>
        public static void ProcTask(PipeLineTask task) {
            using (var frm = new Frm_Proccess()) {
                EventHandler<TaskProgressEventArgs> progressed = (s, e) => frm.Post(() => frm.ShowProgress(e.Message, e.Task.TotalProgress, e.Task.FinishedProgress));
                EventHandler<PipeLineTaskFinishArgs> finished = (s, e) => frm.Post(() => frm.End(e.Succes, e.FailureMsg));

                frm.Bind(() => task.Status != PipeLineTaskResult.Continue,
                         () => App.Instance.CancelCurrentProcess(),
                         () => {
                             task.Progressed += progressed;
                             task.Finished += finished;
                         },
                         () => {
                             task.Progressed -= progressed;
                             task.Finished -= finished;
                         });
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The handlers are attached at once, because a task can end within milliseconds (a
        /// wrong password); what they post before the dialog has loaded waits for its Load.
        /// </summary>
        protected void Bind(Func<bool> hasEnded, Action cancel, Action subscribe, Action unsubscribe) {
            this._cancel = cancel;
            this._unsubscribe = unsubscribe;
            this.Load += (s, e) => {
                lock (this._pending) {
                    this._loaded = true;
                    this._pending.ForEach(a => this.BeginInvoke(a));
                    this._pending.Clear();
                }
            };
            subscribe();

            // A task that ended before ProcTask was called raised its Finished to nobody; only
            // its Status tells, without the failure message. Checked right after subscribing, as
            // the task sets Status just before it raises Finished.
            if (hasEnded()) {
                this.Post(() => this.End(true, null));
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e) {
            this._unsubscribe();

            base.OnFormClosed(e);
        }

        /// <summary>
        /// Runs the action on the UI thread, after Load if the dialog is not loaded yet. Events
        /// that arrive after the dialog has closed are dropped.
        /// </summary>
        protected void Post(Action action) {
            lock (this._pending) {
                if (!this._loaded) {
                    this._pending.Add(action);

                    return;
                }
            }

            if (this.IsDisposed || !this.IsHandleCreated) {
                return;
            }

            try {
                this.BeginInvoke(action);
            }
            catch (InvalidOperationException) {
                // The handle was destroyed between the check and the call.
            }
        }

        protected void ShowProgress(string message, int total, int finished) {
            if (this._ended) {
                return;
            }

            this.lbl_Message.Text = message;

            if (total > 0) {
                this.progressBar.Maximum = total;
                this.progressBar.Value = Math.Max(0, Math.Min(finished, total));
            }
        }

        /// <summary>
        /// Closes the dialog once; a second Finished of the same task is ignored.
        /// </summary>
        protected void End(bool success, string failureMsg) {
            if (this._ended) {
                return;
            }

            this._ended = true;

            if (!success) {
                MessageBoxEx.Error("G.Error", failureMsg);
            }

            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e) {
            this._ended = true;
            this._cancel();
            this.Close();
        }
    }
}
