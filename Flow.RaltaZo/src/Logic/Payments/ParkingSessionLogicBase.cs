/*
 * Gives parking session logic an asynchronous face over synchronous work: each of the seven
 * operations is an abstract method a subclass implements, paired with an Async method that queues
 * the same call with Task.Factory.StartNew and returns its task. Request and response types are
 * fixed per operation, and the class keeps no state of its own.
 */
using System;
using System.Threading.Tasks;

namespace Flow.RaltaZo.Logic.Payments
{
    public abstract class ParkingSessionLogicBase : IParkingSessionLogic, IDisposable
    {
        protected ParkingSessionLogicBase()
        {
        }

        /// <summary>
        /// StartNew without a scheduler runs on TaskScheduler.Current, and an exception thrown by
        /// Start is not raised here but stored in the returned task, surfacing when it is awaited
        /// or its Result is read.
        /// </summary>
        public Task<ParkingSessionLogicStartResponse> StartAsync(ParkingSessionLogicStartRequest request)
        {
            return Task.Factory.StartNew(() => Start(request));
        }
        public abstract ParkingSessionLogicStartResponse Start(ParkingSessionLogicStartRequest request);

        public Task<ParkingSessionLogicStopResponse> StopAsync(ParkingSessionLogicStopRequest request)
        {
            return Task.Factory.StartNew(() => Stop(request));
        }
        public abstract ParkingSessionLogicStopResponse Stop(ParkingSessionLogicStopRequest request);

        public Task<ParkingSessionLogicCheckCurrentResponse> CheckCurrentAsync(ParkingSessionLogicCheckCurrentRequest request)
        {
            return Task.Factory.StartNew(() => CheckCurrent(request));
        }
        public abstract ParkingSessionLogicCheckCurrentResponse CheckCurrent(ParkingSessionLogicCheckCurrentRequest request);

        public Task<ParkingSessionLogicEndExpiredSessionsResponse> EndExpiredSessionsAsync(ParkingSessionLogicEndExpiredSessionsRequest request)
        {
            return Task.Factory.StartNew(() => EndExpiredSessions(request));
        }
        public abstract ParkingSessionLogicEndExpiredSessionsResponse EndExpiredSessions(ParkingSessionLogicEndExpiredSessionsRequest request);

        public Task<ParkingSessionLogicPayClosedParkingSessionsResponse> PayClosedParkingSessionsAsync(ParkingSessionLogicPayClosedParkingSessionsRequest request)
        {
            return Task.Factory.StartNew(() => PayClosedParkingSessions(request));
        }
        public abstract ParkingSessionLogicPayClosedParkingSessionsResponse PayClosedParkingSessions(ParkingSessionLogicPayClosedParkingSessionsRequest request);

        /// <summary>
        /// Same wrapping as StartAsync; the lambda captures the request reference, so its contents
        /// are read when the task runs, not when this method is called.
        /// </summary>
        public Task<ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse> StartByParkingMeterNameAndPlateNumberAsync(ParkingSessionLogicStartByParkingMeterNameAndPlateNumberRequest request)
        {
            return Task.Factory.StartNew(() => StartByParkingMeterNameAndPlateNumber(request));
        }
        public abstract ParkingSessionLogicStartByParkingMeterNameAndPlateNumberResponse StartByParkingMeterNameAndPlateNumber(ParkingSessionLogicStartByParkingMeterNameAndPlateNumberRequest request);

        public Task<ParkingSessionLogicStopByCustomerResponse> StopByCustomerAsync(ParkingSessionLogicStopByCustomerRequest request)
        {
            return Task.Factory.StartNew(() => StopByCustomer(request));
        }
        public abstract ParkingSessionLogicStopByCustomerResponse StopByCustomer(ParkingSessionLogicStopByCustomerRequest request);

        /// <summary>
        /// Releases nothing, since the class holds no resources; the method is not virtual, so
        /// subclasses cannot override it.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
