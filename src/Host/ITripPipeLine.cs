/*
 * Contract for appending a HostTaskBase trip, with a priority flag.
 */
namespace Ralmevik.Cps.Host
{
    public interface ITripPipeLine
    {
        void AppendTrip(HostTaskBase trip, bool firstPrority);
    }
}
