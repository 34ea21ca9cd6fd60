/*
 * Exposes six named parking session states as properties, and All, which returns states in a
 * dictionary keyed by ParkingSessionStateKey so a stored key can be turned back into a state.
 */
namespace Flow.RaltaZo.Domain.Payments
{
    using System.Collections.Generic;

    public interface IParkingSessionStates
    {
        IParkingSessionState Active { get; }
        IParkingSessionState Charged { get; }
        IParkingSessionState Closed { get; }
        IParkingSessionState Manual { get; }
        IParkingSessionState NoSession { get; }
        IParkingSessionState Payed { get; }
        Dictionary<ParkingSessionStateKey, IParkingSessionState> All();
    }
}
