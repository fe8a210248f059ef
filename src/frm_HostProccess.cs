namespace Ralmevik.Cps {
    using System;

    using Ralmevik.Cps.Core;
    using Ralmevik.Cps.Host.PipeLine;

    /// <summary>
    /// The progress dialog of Frm_Proccess for a host pipeline task, whose types are a separate
    /// hierarchy (Ralmevik.Cps.Host.PipeLine).
    /// </summary>
    public class frm_HostProccess : Frm_Proccess {
        private frm_HostProccess() {
        }

        /// <summary>
        /// Shows the progress of the host task under the given caption and returns when the task
        /// has ended or was cancelled.
        /// </summary>
        public static void ProcTask(PipeLineTask task, string caption) {
            using (var frm = new frm_HostProccess()) {
                EventHandler<TaskProgressEventArgs> progressed = (s, e) => frm.Post(() => frm.ShowProgress(e.Message, e.Task.TotalProgress, e.Task.FinishedProgress));
                EventHandler<PipeLineTaskFinishArgs> finished = (s, e) => frm.Post(() => frm.End(e.Succes, e.FailureMsg));

                frm.Text = caption;
                frm.Bind(() => task.Status != PipeLineTaskResult.Continue,
                         () => App.Instance.CancelHostPortCurrentProcess(),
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
    }
}
