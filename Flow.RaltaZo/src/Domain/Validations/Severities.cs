/*
 * Wraps a dictionary of severity objects keyed by SeverityKey and caches its error, info and
 * warning entries. Instance callers use the explicit ISeverities members, while the static members
 * get the current ISeverities from Current() in the Lifestyle base and read one value inside a
 * using block.
 */
using System.Collections.Generic;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Domain.Validations
{
    public class Severities : Lifestyle<string, ISeverities>, ISeverities
    {
        private readonly Dictionary<SeverityKey, ISeverity> _all;
        private readonly ISeverity _error;
        private readonly ISeverity _info;
        private readonly ISeverity _warning;

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException if any of the three SeverityKeys
        /// entries is absent. The dictionary is kept by reference, so All() returns the caller's
        /// own instance.
        /// </summary>
        public Severities(Dictionary<SeverityKey, ISeverity> all)
        {
            _all = all;
            _error = all[SeverityKeys.Error];
            _info = all[SeverityKeys.Info];
            _warning = all[SeverityKeys.Warning];
        }

        public static ISeverity Error { get { using (var i = Current()) return i.Instance.Error; } }
        public static ISeverity Info { get { using (var i = Current()) return i.Instance.Info; } }
        public static ISeverity Warning { get { using (var i = Current()) return i.Instance.Warning; } }

        ISeverity ISeverities.Error { get { return _error; } }
        ISeverity ISeverities.Info { get { return _info; } }
        ISeverity ISeverities.Warning { get { return _warning; } }

        public static Dictionary<SeverityKey, ISeverity> All() { using (var current = Current()) return current.Instance.All(); }
        Dictionary<SeverityKey, ISeverity> ISeverities.All() { return _all; }
    }
}
