/*
 * Defines six fixed state keys and a class that maps parking session states by those keys. At
 * construction the class keeps one state per key in its own field. Static members resolve the
 * current instance through Current() from the Lifestyle base and delegate to the explicitly
 * implemented IParkingSessionStates members. Those members return the fields and the stored
 * dictionary. Any dictionary passed in must contain every key from ParkingSessionStateKeys.
 */
using System;
using Braterio.Framework.Construction;
using Flow.RaltaZo.Domain.Globalizations;

namespace Flow.RaltaZo.Domain.Payments
{
    using System.Collections.Generic;

    /// <summary>
    /// Each key wraps a constant Guid, so a key names the same state on every run. The constructor
    /// below looks up each of these six keys, so adding a key here also needs a field and a lookup
    /// there.
    /// </summary>
    public static class ParkingSessionStateKeys
    {
        public static readonly ParkingSessionStateKey Active = new ParkingSessionStateKey(new Guid("f64645d9-ffde-432f-9e7a-12befc43b23d"));

        public static readonly ParkingSessionStateKey Charged = new ParkingSessionStateKey(new Guid("50886445-5739-459d-86b9-77786a06b3e4"));

        public static readonly ParkingSessionStateKey Closed = new ParkingSessionStateKey(new Guid("94c5995d-98fd-4512-b98c-ce7a33d1dde4"));

        public static readonly ParkingSessionStateKey Manual = new ParkingSessionStateKey(new Guid("c2635abf-98ba-423c-bb78-75f4735f799e"));

        public static readonly ParkingSessionStateKey NoSession = new ParkingSessionStateKey(new Guid("d2635abf-98ba-423c-bb78-75f4735f799e"));

        public static readonly ParkingSessionStateKey Payed = new ParkingSessionStateKey(new Guid("691bbfc3-236e-4fd7-b45e-eae6d8c07ec1"));
    }

    public class ParkingSessionStates : Lifestyle<CultureKey, IParkingSessionStates>, IParkingSessionStates
    {
        /// <summary>
        /// Kept by reference as given, so All() hands every caller this same dictionary.
        /// </summary>
        private readonly Dictionary<ParkingSessionStateKey, IParkingSessionState> _all;

        private readonly IParkingSessionState _active;

        private readonly IParkingSessionState _charged;

        private readonly IParkingSessionState _closed;

        private readonly IParkingSessionState _manual;

        private readonly IParkingSessionState _noSession;

        private readonly IParkingSessionState _payed;

        /// <summary>
        /// Six indexer lookups, each throwing KeyNotFoundException on a missing key. An incomplete
        /// dictionary therefore fails here instead of producing a null state later. The fields
        /// capture the entries present at this moment, so replacing an entry in the dictionary
        /// afterwards changes All() but not the matching property.
        /// </summary>
        public ParkingSessionStates(Dictionary<ParkingSessionStateKey, IParkingSessionState> all) {
            this._all = all;
            this._active = all[ParkingSessionStateKeys.Active];
            this._charged = all[ParkingSessionStateKeys.Charged];
            this._closed = all[ParkingSessionStateKeys.Closed];
            this._manual = all[ParkingSessionStateKeys.Manual];
            this._noSession = all[ParkingSessionStateKeys.NoSession];
            this._payed = all[ParkingSessionStateKeys.Payed];
        }

        /// <summary>
        /// Takes a disposable handle from Current() and returns the instance's value before the
        /// handle is disposed. The remaining five static state properties use the same pattern.
        /// </summary>
        public static IParkingSessionState Active {
            get {
                using (var current = Current()) return current.Instance.Active;
            }
        }

        public static IParkingSessionState Charged {
            get {
                using (var current = Current()) return current.Instance.Charged;
            }
        }

        public static IParkingSessionState Closed {
            get {
                using (var current = Current()) return current.Instance.Closed;
            }
        }

        public static IParkingSessionState Manual {
            get {
                using (var current = Current()) return current.Instance.Manual;
            }
        }

        public static IParkingSessionState NoSession {
            get {
                using (var current = Current()) return current.Instance.NoSession;
            }
        }

        public static IParkingSessionState Payed {
            get {
                using (var current = Current()) return current.Instance.Payed;
            }
        }

        /// <summary>
        /// Explicit implementation lets this instance property sit beside the static Active, since
        /// C# forbids two ordinary members with one name. The same applies to the other five.
        /// </summary>
        IParkingSessionState IParkingSessionStates.Active {
            get { return this._active; }
        }

        IParkingSessionState IParkingSessionStates.Charged {
            get { return this._charged; }
        }

        IParkingSessionState IParkingSessionStates.Closed {
            get { return this._closed; }
        }

        IParkingSessionState IParkingSessionStates.Manual {
            get { return this._manual; }
        }

        IParkingSessionState IParkingSessionStates.NoSession {
            get { return this._noSession; }
        }

        IParkingSessionState IParkingSessionStates.Payed {
            get { return this._payed; }
        }

        /// <summary>
        /// Returns the dictionary the current instance was built with, not a copy.
        /// </summary>
        public static Dictionary<ParkingSessionStateKey, IParkingSessionState> All() {
            using (var current = Current()) return current.Instance.All();
        }

        Dictionary<ParkingSessionStateKey, IParkingSessionState> IParkingSessionStates.All() {
            return this._all;
        }
    }
}
