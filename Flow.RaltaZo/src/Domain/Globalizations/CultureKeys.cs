/*
 * Maps a .NET culture to one of two fixed culture keys. Both keys and the lookup table are built
 * once in the static constructor. Any culture not in the table resolves to the nl-BE key.
 */
using System.Collections.Generic;
using System;
using System.Globalization;

namespace Flow.RaltaZo.Domain.Globalizations
{
    public static class CultureKeys
    {
        private static readonly Dictionary<CultureInfo, CultureKey> All;
        public static readonly CultureKey frBE;
        public static readonly CultureKey nlBE;

        static CultureKeys()
        {
            frBE = new CultureKey(new Guid("AC50A6CB-0908-452F-AAB0-55E5BD63351F"));
            nlBE = new CultureKey(new Guid("81ABAE2F-2B40-4B15-85CA-5D6DFE511397"));

            // The table is filled after both fields are assigned; built earlier, it would hold
            // null values.
            All = new Dictionary<CultureInfo, CultureKey>
                  {
                      {new CultureInfo("nl-BE"), nlBE},
                      {new CultureInfo("fr-BE"), frBE},
                  };
        }

        public static CultureKey Find(CultureInfo cultureInfo)
        {
            CultureKey value;
            // A null culture throws ArgumentNullException here. Unmatched cultures, such as en-US,
            // fall through to nlBE.
            if (All.TryGetValue(cultureInfo, out value))
                return value;
            return nlBE;
        }
    }
   
}
