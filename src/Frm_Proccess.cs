namespace Ralmevik.Cps {
    using System;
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
        /// The handlers are attached when the dialog loads, because marshalling needs its
        /// handle.
        /// </summary>
        protected void Bind(Func<bool> hasEnded, Action cancel, Action subscribe, Action unsubscribe) {
            this._cancel = cancel;
            this._unsubscribe = unsubscribe;
            this.Load += (s, e) => {
                subscribe();

                // The task runs from the moment it was created, so it may have ended before the
                // handlers were attached; its Finished event is then gone and only its Status
                // tells, without the failure message.
                if (hasEnded()) {
                    this.Post(() => this.End(true, null));
                }
            };
        }

        protected override void OnFormClosed(FormClosedEventArgs e) {
            this._unsubscribe();

            base.OnFormClosed(e);
        }

        /// <summary>
        /// Runs the action on the UI thread. Events that arrive after the dialog has closed are
        /// dropped.
        /// </summary>
        protected void Post(Action action) {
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
