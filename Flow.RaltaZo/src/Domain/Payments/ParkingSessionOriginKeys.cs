/*
 * Holds fixed, Guid-backed keys for parking session origins: three mobile app variants (GPS,
 * history, manual) and text message.
 */
using System;

namespace Flow.RaltaZo.Domain.Payments
{
	public static class ParkingSessionOriginKeys
	{
		/// <summary>
		/// Each key wraps a hard-coded Guid, so its value is the same on every run.
		/// </summary>
		public static readonly ParkingSessionOriginKey MobileApp_GPS = new ParkingSessionOriginKey(new Guid("AAEB82E5-7BD9-48AA-B15D-B04859AC72E0"));
		public static readonly ParkingSessionOriginKey MobileApp_History = new ParkingSessionOriginKey(new Guid("59720F97-9107-4E32-B297-44F0DCEE45EB"));
		public static readonly ParkingSessionOriginKey MobileApp_Manual = new ParkingSessionOriginKey(new Guid("95148C13-622F-4DDD-9439-B215E9E8E227"));
        public static readonly ParkingSessionOriginKey TextMessage = new ParkingSessionOriginKey(new Guid("86969C5B-F9A8-4804-989B-A9F9D987937C"));
    }
}
