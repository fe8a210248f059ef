namespace Ralmevik.Cps {
    using System;

    using Ralmevik.Cps.Core;
    using Ralmevik.Cps.Host.PipeLine;

    /// <summary>
    /// The progress dialog of Frm_Proccess for a host pipeline task, whose types are a separate
    /// hierarchy (Ralmevik.Cps.Host.PipeLine).
    /// </summary>
    public class frm_HostProccess : Frm_Proccess {
        private frm_HostProccess(TaskEvents events, Action cancel) : base(events, cancel) {
        }

        /// <summary>
        /// Shows the progress of the host task under the given caption and returns when the task
        /// has ended or was cancelled.
        /// </summary>
        public static void ProcTask(PipeLineTask task, string caption) {
            var events = new TaskEvents();
            EventHandler<TaskProgressEventArgs> progressed = (s, e) => events.Post(f => f.ShowProgress(e.Message, e.Task.TotalProgress, e.Task.FinishedProgress));
            EventHandler<PipeLineTaskFinishArgs> finished = (s, e) => events.Post(f => f.End(e.Succes, e.FailureMsg));
            task.Progressed += progressed;
            task.Finished += finished;

            if (task.Status != PipeLineTaskResult.Continue) {
                events.Post(f => f.End(true, null));
            }

            using (var frm = new frm_HostProccess(events, () => App.Instance.CancelHostPortCurrentProcess()) { Text = caption }) {
                try {
                    frm.ShowDialog();
                }
                finally {
                    task.Progressed -= progressed;
                    task.Finished -= finished;
                }
            }
        }
    }
}
