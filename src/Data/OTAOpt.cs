/*
 * Byte-sized operation codes, numbered in order from Call (0) to RemoteMonitor (6).
 */
namespace Ralmevik.Cps.Data
{
    public enum OTAOpt : byte
    {
        Call,
        Msg,
        AlertCall,
        RadioCheck,
        Stun,
        Revive,
        RemoteMonitor
    }
}
