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
        private readonly TaskEvents _events;
        private readonly Action _cancel;
        private bool _ended;

        protected Frm_Proccess(TaskEvents events, Action cancel) {
            this.InitializeComponent();

            this._events = events;
            this._cancel = cancel;
        }

        /// <summary>
        /// Shows the progress of the task and returns when the task has ended or was cancelled.
        /// </summary>
        public static void ProcTask(PipeLineTask task) {
            // The handlers are attached before the dialog is built, which takes long enough for a
            // wrong password to come back.
            var events = new TaskEvents();
            EventHandler<TaskProgressEventArgs> progressed = (s, e) => events.Post(f => f.ShowProgress(e.Message, e.Task.TotalProgress, e.Task.FinishedProgress));
            EventHandler<PipeLineTaskFinishArgs> finished = (s, e) => events.Post(f => f.End(e.Succes, e.FailureMsg));
            task.Progressed += progressed;
            task.Finished += finished;

            // A task that ended before ProcTask was called raised its Finished to nobody; only its
            // Status tells, without the failure message.
            if (task.Status != PipeLineTaskResult.Continue) {
                events.Post(f => f.End(true, null));
            }

            using (var frm = new Frm_Proccess(events, () => App.Instance.CancelCurrentProcess())) {
                try {
                    frm.ShowDialog();
                }
                finally {
                    task.Progressed -= progressed;
                    task.Finished -= finished;
                }
            }
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            this._events.Attach(this);
        }

        internal void ShowProgress(string message, int total, int finished) {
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
        internal void End(bool success, string failureMsg) {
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

        /// <summary>
        /// Passes a task's events to the dialog's UI thread; events that come before the dialog
        /// has loaded wait for it, events after it has closed are dropped.
        /// </summary>
        protected class TaskEvents {
            private readonly List<Action<Frm_Proccess>> _pending = new List<Action<Frm_Proccess>>();
            private Frm_Proccess _form;

            public void Post(Action<Frm_Proccess> action) {
                lock (this._pending) {
                    if (this._form == null) {
                        this._pending.Add(action);

                        return;
                    }
                }

                this.Invoke(action);
            }

            public void Attach(Frm_Proccess form) {
                lock (this._pending) {
                    this._form = form;
                    this._pending.ForEach(this.Invoke);
                    this._pending.Clear();
                }
            }

            private void Invoke(Action<Frm_Proccess> action) {
                var form = this._form;
                if (form.IsDisposed || !form.IsHandleCreated) {
                    return;
                }

                try {
                    form.BeginInvoke((Action)(() => action(form)));
                }
                catch (InvalidOperationException) {
                    // The handle was destroyed between the check and the call.
                }
            }
        }
    }
}
