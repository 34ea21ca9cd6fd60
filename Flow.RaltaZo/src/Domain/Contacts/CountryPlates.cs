/*
 * Maps a fixed Guid key to the BE country plate and serves that plate and the whole plate
 * dictionary, either from an instance or through static accessors that take the current instance
 * from Current() and dispose that handle once read.
 */
using Braterio.Framework.Construction;
using System;
using System.Collections.Generic;

namespace Flow.RaltaZo.Domain.Contacts
{
    public static class CountryPlateKeys
    {
        public static readonly CountryPlateKey BE =
            new CountryPlateKey(new Guid("d74df7b0-4361-40ca-b6fa-2a1b62c046cb"));
    }

    public class CountryPlates :
        Lifestyle<string, ICountryPlates>, ICountryPlates
    {
        private readonly Dictionary<CountryPlateKey, ICountryPlate> _all;
        private readonly ICountryPlate _bE;

        public CountryPlates(Dictionary<CountryPlateKey, ICountryPlate> all)
        {
            _all = all;
            // Throws KeyNotFoundException unless the dictionary holds the BE key; the plate is
            // read once here, so later changes to that entry in the dictionary are not seen
            // through BE.
            _bE = all[CountryPlateKeys.BE];
        }

        public static ICountryPlate BE
        {
            get
            {
                using (var instance = RaltaZo.Domain.Contacts.CountryPlates.Current())
                    return instance.Instance.BE;
            }
        }

        ICountryPlate ICountryPlates.BE => _bE;

        public static Dictionary<CountryPlateKey, Contacts.ICountryPlate> All()
        {
            using (var current = RaltaZo.Domain.Contacts.CountryPlates.Current()) return current.Instance.All();
        }

        Dictionary<CountryPlateKey, ICountryPlate> ICountryPlates.All()
        {
            return _all;
        }
    }
}
