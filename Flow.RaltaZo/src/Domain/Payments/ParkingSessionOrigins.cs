/*
 * Maps parking session origins by ParkingSessionOriginKey and keeps four of them in fields, picked
 * out once when the object is built. Static members fetch the current instance through Current()
 * from the Lifestyle base and read the value through the IParkingSessionOrigins interface. That
 * interface is implemented explicitly, so each static member and its instance counterpart can
 * share a name.
 */
using Braterio.Framework.Construction;
using Flow.RaltaZo.Domain.Globalizations;

namespace Flow.RaltaZo.Domain.Payments
{
    using System.Collections.Generic;

    public class ParkingSessionOrigins : Lifestyle<CultureKey, IParkingSessionOrigins>, IParkingSessionOrigins
    {
        /// <summary>
        /// Stored by reference, not copied, and returned as is by All(), so callers share one
        /// dictionary.
        /// </summary>
        private readonly Dictionary<ParkingSessionOriginKey, IParkingSessionOrigin> _all;

        private readonly IParkingSessionOrigin _mobileApp_GPS;

        private readonly IParkingSessionOrigin _mobileApp_History;

        private readonly IParkingSessionOrigin _mobileApp_Manual;

        private readonly IParkingSessionOrigin _textMessage;

        /// <summary>
        /// All four keys must be present, or the Dictionary indexer throws KeyNotFoundException.
        /// Because the fields are read only here, later edits to the dictionary change All() but
        /// not the four properties.
        /// </summary>
        public ParkingSessionOrigins(Dictionary<ParkingSessionOriginKey, IParkingSessionOrigin> all) {
            this._all = all;
            this._mobileApp_GPS = all[ParkingSessionOriginKeys.MobileApp_GPS];
            this._mobileApp_History = all[ParkingSessionOriginKeys.MobileApp_History];
            this._mobileApp_Manual = all[ParkingSessionOriginKeys.MobileApp_Manual];
            this._textMessage = all[ParkingSessionOriginKeys.TextMessage];
        }

        /// <summary>
        /// Reads the value before the using block disposes the handle from Current(). The other
        /// three static properties follow the same pattern.
        /// </summary>
        public static IParkingSessionOrigin MobileApp_GPS {
            get {
                using (var current = Current()) return current.Instance.MobileApp_GPS;
            }
        }

        public static IParkingSessionOrigin MobileApp_History {
            get {
                using (var current = Current()) return current.Instance.MobileApp_History;
            }
        }

        public static IParkingSessionOrigin MobileApp_Manual {
            get {
                using (var current = Current()) return current.Instance.MobileApp_Manual;
            }
        }

        public static IParkingSessionOrigin TextMessage {
            get {
                using (var current = Current()) return current.Instance.TextMessage;
            }
        }

        /// <summary>
        /// C# does not allow a static and an instance property of the same name, so the instance
        /// side is written as an explicit interface implementation.
        /// </summary>
        IParkingSessionOrigin IParkingSessionOrigins.MobileApp_GPS {
            get { return this._mobileApp_GPS; }
        }

        IParkingSessionOrigin IParkingSessionOrigins.MobileApp_History {
            get { return this._mobileApp_History; }
        }

        IParkingSessionOrigin IParkingSessionOrigins.MobileApp_Manual {
            get { return this._mobileApp_Manual; }
        }

        IParkingSessionOrigin IParkingSessionOrigins.TextMessage {
            get { return this._textMessage; }
        }

        /// <summary>
        /// Returns the shared dictionary held by the current instance, not a copy.
        /// </summary>
        public static Dictionary<ParkingSessionOriginKey, IParkingSessionOrigin> All() {
            using (var current = Current()) return current.Instance.All();
        }

        Dictionary<ParkingSessionOriginKey, IParkingSessionOrigin> IParkingSessionOrigins.All() {
            return this._all;
        }
    }
}
