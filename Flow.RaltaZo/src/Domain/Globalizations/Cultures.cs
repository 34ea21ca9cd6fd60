/*
 * Holds a dictionary of cultures keyed by CultureKey and caches its frBE and nlBE entries when
 * constructed. The static accessors obtain the current instance through Current(), read the value
 * through the explicit ICultures members, and dispose the wrapper before returning.
 */
using System.Collections.Generic;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Domain.Globalizations
{
    public class Cultures : Lifestyle<CultureKey, ICultures>, ICultures
    {
        /// <summary>
        /// Stored as given, not copied, so later edits by the owner show through All() but not
        /// through the cached frBE and nlBE fields.
        /// </summary>
        private readonly Dictionary<CultureKey, ICulture> _all;
        private readonly ICulture _frBE;
        private readonly ICulture _nlBE;


        public Cultures(Dictionary<CultureKey, ICulture> all)
        {
            _all = all;
            // Throws KeyNotFoundException at construction unless the supplied dictionary holds
            // both Belgian keys.
            _frBE = all[CultureKeys.frBE];
            _nlBE = all[CultureKeys.nlBE];
        }

        public static ICulture frBE
        {
            get
            {
                // Each read disposes the lifestyled wrapper after taking the culture from its
                // instance.
                using (var lifestyled = Current())
                    return lifestyled.Instance.frBE;
            }
        }

        public static ICulture nlBE
        {
            get
            {
                using (var lifestyled = Current())
                    return lifestyled.Instance.nlBE;
            }
        }

        ICulture ICultures.frBE
        {
            get { return _frBE; }
        }

        ICulture ICultures.nlBE
        {
            get { return _nlBE; }
        }

        public static Dictionary<CultureKey, ICulture> All()
        {
            // Callers get the instance's own dictionary reference, so changes they make alter what
            // every later All() call returns.
            using (var current = Current()) return current.Instance.All();
        }

        Dictionary<CultureKey, ICulture> ICultures.All()
        {
            return _all;
        }
    }
}
