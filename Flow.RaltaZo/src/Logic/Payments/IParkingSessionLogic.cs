/*
 * Runs the parking session lifecycle through seven request and response operations, each in a
 * blocking and a Task-returning form: starting a session by request or by parking meter name and
 * plate number, stopping it directly or by customer, checking the current one, ending expired
 * sessions and paying closed ones. The logic is IDisposable. The start and stop variants take
 * different request types, so each path has its own input.
 */
namespace Flow.RaltaZo.Logic.Payments
{
    using System;
    using System.Threading.Tasks;
    public interface IParkingSessionLogic : IDisposable
    {
        ParkingSessionLogicStartResponse Start(ParkingSessionLogicStartRequest request);
        Task<ParkingSessionLogicStartResponse> StartAsync(ParkingSessionLogicStartRequest request);
        ParkingSessionLogicStopResponse Stop(ParkingSessionLogicStopRequest request);
        Task<ParkingSessionLogicStopResponse> StopAsync(ParkingSessionLogicStopRequest request);
        ParkingSessionLogicCheckCurrentResponse CheckCurrent(ParkingSessionLogicCheckCurrentRequest request);
        Task<ParkingSessionLogicCheckCurrentResponse> CheckCurrentAsync(ParkingSessionLogicCheckCurrentRequest request);
        ParkingSessionLogicEndExpiredSessionsResponse EndExpiredSessions(ParkingSessionLogicEndExpiredSessionsRequest request);
        Task<ParkingSessionLogicEndExpiredSessionsResponse> EndExpiredSessionsAsync(ParkingSessionLogicEndExpiredSessionsRequest request);
        ParkingSessionLogicPayClosedParkingSessionsResponse PayClosedParkingSessions(ParkingSessionLogicPayClosedParkingSessionsRequest request);
        Task<ParkingSessionLogicPayClosedParkingSessionsResponse> PayClosedParkingSessionsAsync(ParkingSessionLogicPayClosedParkingSessionsRequest request);
        /// <summary>
        /// A second way to start, taking a request type built around a parking meter name and plate
        /// number rather than the request used by Start.
        /// </summary>
        ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse StartByParkingMeterNameAndPlateNumber(ParkingSessionLogicStartByParkingMeterNameAndPlateNumberRequest request);
        Task<ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse> StartByParkingMeterNameAndPlateNumberAsync(ParkingSessionLogicStartByParkingMeterNameAndPlateNumberRequest request);
        /// <summary>
        /// A second way to stop, with its own request type separate from the one Stop takes.
        /// </summary>
        ParkingSessionLogicStopByCustomerResponse StopByCustomer(ParkingSessionLogicStopByCustomerRequest request);
        Task<ParkingSessionLogicStopByCustomerResponse> StopByCustomerAsync(ParkingSessionLogicStopByCustomerRequest request);
    }
}
