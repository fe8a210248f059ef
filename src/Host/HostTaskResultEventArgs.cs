/*
 * Carries the single success flag that is raised with TaskFinished, fixed at construction.
 */
namespace Ralmevik.Cps.Host
{
    using Ralmevik.Cps.Protocol.Trips;
    using System;

    public class HostTaskResultEventArgs : EventArgs
    {
        public HostTaskResultEventArgs(bool sucess)
        {
            this.Succees = sucess;
        }

        public bool Succees { get; }
    }
}
