/*
 * Defines Guid-wrapping identifiers for parking meters, cities and parking zones, with the same
 * value-equality pattern as the security keys. Equality, hashing, == and != all depend on the
 * single Guid, while null or an instance of a different key class never compares equal. Because of
 * this, separate instances holding the same Guid act as the same key in dictionaries and hash
 * sets.
 */
using System;
using System.Linq;

namespace Flow.RaltaZo.Domain.Terminals
{
    /// <summary>
    /// Identifier for a parking meter, compared and hashed by ParkingMeterId alone.
    /// </summary>
    public class ParkingMeterKey
    {
        private Guid _parkingMeterId;

        public ParkingMeterKey()
        {
        }

        public ParkingMeterKey(Guid parkingMeterId)
        {
            _parkingMeterId = parkingMeterId;
        }

        public Guid ParkingMeterId
        {
            get
            {
                return _parkingMeterId;
            }
            set
            {
                _parkingMeterId = value;
            }
        }

          public override int GetHashCode()
        {
            // The hash depends only on ParkingMeterId. Changing the id while the key sits in a
            // hashed collection strands the entry under its old hash.
            return ((ParkingMeterId).GetHashCode());
        }
        public override bool Equals(object parkingMeterKey)
        {
            // A CityKey or ParkingZoneKey with the same Guid becomes null here, so keys from
            // different classes are never equal.
            var key = parkingMeterKey as ParkingMeterKey;
            return ((!Object.Equals(key, null))
                && ((ParkingMeterId == key.ParkingMeterId)));
        }

        public bool In(params ParkingMeterKey[] keys)
        {
            var me = this;
            // For example, a meter key whose Guid matches the second of three listed keys returns
            // true once that entry is reached. An empty list returns false.
            return keys.Any(any => any.Equals(me));
        }
        public static bool operator ==(ParkingMeterKey left, ParkingMeterKey right)
        {
            // Both operands null gives true, and only one null gives false. Otherwise the result
            // comes from the overridden Equals.
            return Object.Equals(left, right);
        }

        public static bool operator !=(ParkingMeterKey left, ParkingMeterKey right)
        {
            return !(left == right);
        }
    }

    /// <summary>
    /// Identifier for a city, with equality, hashing and the operators all based on CityId.
    /// </summary>
    public class CityKey
    {
        private Guid _cityId;

        public CityKey()
        {
        }

        public CityKey(Guid cityId)
        {
            _cityId = cityId;
        }

        public Guid CityId
        {
            get
            {
                return _cityId;
            }
            set
            {
                _cityId = value;
            }
        }

          public override int GetHashCode()
        {
            return ((CityId).GetHashCode());
        }
        public override bool Equals(object cityKey)
        {
            var key = cityKey as CityKey;
            return ((!Object.Equals(key, null))
                && ((CityId == key.CityId)));
        }

        public bool In(params CityKey[] keys)
        {
            var me = this;
            return keys.Any(any => any.Equals(me));
        }
        public static bool operator ==(CityKey left, CityKey right)
        {
            return Object.Equals(left, right);
        }

        public static bool operator !=(CityKey left, CityKey right)
        {
            return !(left == right);
        }
    }

    /// <summary>
    /// Identifier for a parking zone, keyed on ParkingZoneId with the same null and class rules as
    /// ParkingMeterKey.
    /// </summary>
    public class ParkingZoneKey
    {
        private Guid _parkingZoneId;

        public ParkingZoneKey()
        {
        }

        public ParkingZoneKey(Guid parkingZoneId)
        {
            _parkingZoneId = parkingZoneId;
        }

        public Guid ParkingZoneId
        {
            get
            {
                return _parkingZoneId;
            }
            set
            {
                _parkingZoneId = value;
            }
        }

          public override int GetHashCode()
        {
            return ((ParkingZoneId).GetHashCode());
        }
        public override bool Equals(object parkingZoneKey)
        {
            var key = parkingZoneKey as ParkingZoneKey;
            return ((!Object.Equals(key, null))
                && ((ParkingZoneId == key.ParkingZoneId)));
        }

        public bool In(params ParkingZoneKey[] keys)
        {
            var me = this;
            return keys.Any(any => any.Equals(me));
        }
        public static bool operator ==(ParkingZoneKey left, ParkingZoneKey right)
        {
            return Object.Equals(left, right);
        }

        public static bool operator !=(ParkingZoneKey left, ParkingZoneKey right)
        {
            return !(left == right);
        }
    }
}
