/*
 * Names five customer states by fixed Guid keys and resolves each to an ICustomerState from one
 * dictionary handed in at construction. The constructor looks every key up once and keeps the
 * results in fields, and the explicit interface members return those fields. The matching static
 * properties reach them by taking the current instance from Current(), reading one value and
 * disposing the handle. All() returns the stored dictionary itself rather than a copy.
 */
using Braterio.Framework.Construction;
using System;
using System.Collections.Generic;

namespace Flow.RaltaZo.Domain.Contacts
{
    public static class CustomerStateKeys
    {
        public static readonly CustomerStateKey EmailRegistered =
            new CustomerStateKey(new Guid("598bf4ad-67f6-48b1-8f32-500ff13231c0"));

        public static readonly CustomerStateKey MobileRegisteredConfirmed =
            new CustomerStateKey(new Guid("243868ef-120e-486d-a21b-43eadd8160d8"));

        public static readonly CustomerStateKey MobileRegisteredUnconfirmed =
            new CustomerStateKey(new Guid("95e3945d-7363-473e-9f60-c2967caedf47"));

        public static readonly CustomerStateKey Registered =
            new CustomerStateKey(new Guid("63cbfd41-8b3f-43f5-8f04-f51af889248c"));

        public static readonly CustomerStateKey RegistrationComplete =
            new CustomerStateKey(new Guid("ce3dac2f-53d9-434f-9cca-c27a862a2389"));
    }

    public class CustomerStates :
        Lifestyle<Flow.RaltaZo.Domain.Globalizations.CultureKey, ICustomerStates>,
        ICustomerStates
    {
        private readonly Dictionary<CustomerStateKey, ICustomerState> _all;
        private readonly ICustomerState _emailRegistered;
        private readonly ICustomerState _mobileRegisteredConfirmed;
        private readonly ICustomerState _mobileRegisteredUnconfirmed;
        private readonly ICustomerState _registered;
        private readonly ICustomerState _registrationComplete;

        /// <summary>
        /// Every one of the five keys must be present, or the indexer throws KeyNotFoundException
        /// and no instance is built; extra entries are allowed and are reachable only through
        /// All().
        /// </summary>
        public CustomerStates(Dictionary<CustomerStateKey, ICustomerState> all)
        {
            // Stored as given, not copied, so a caller that later adds or removes entries changes
            // what All() returns, while the five cached states keep the values read here.
            _all = all;
            _emailRegistered = all[CustomerStateKeys.EmailRegistered];
            _mobileRegisteredConfirmed = all[CustomerStateKeys.MobileRegisteredConfirmed];
            _mobileRegisteredUnconfirmed = all[CustomerStateKeys.MobileRegisteredUnconfirmed];
            _registered = all[CustomerStateKeys.Registered];
            _registrationComplete = all[CustomerStateKeys.RegistrationComplete];
        }

        public static ICustomerState EmailRegistered
        {
            get
            {
                // The using block disposes the handle from Current() once the property has been
                // read, and also when that read throws.
                using (var instance = Contacts.CustomerStates.Current())
                    return instance.Instance.EmailRegistered;
            }
        }

        public static ICustomerState MobileRegisteredConfirmed
        {
            get
            {
                using (var instance = Contacts.CustomerStates.Current())
                    return instance.Instance.MobileRegisteredConfirmed;
            }
        }

        public static ICustomerState MobileRegisteredUnconfirmed
        {
            get
            {
                using (var instance = Contacts.CustomerStates.Current())
                    return instance.Instance.MobileRegisteredUnconfirmed;
            }
        }

        public static ICustomerState Registered
        {
            get
            {
                using (var instance = Contacts.CustomerStates.Current())
                    return instance.Instance.Registered;
            }
        }

        public static ICustomerState RegistrationComplete
        {
            get
            {
                using (var instance = Contacts.CustomerStates.Current())
                    return instance.Instance.RegistrationComplete;
            }
        }

        /// <summary>
        /// The explicit implementations read only the cached fields, so no dictionary lookup
        /// happens after construction.
        /// </summary>
        ICustomerState ICustomerStates.EmailRegistered => _emailRegistered;

        ICustomerState ICustomerStates.MobileRegisteredConfirmed => _mobileRegisteredConfirmed;

        ICustomerState ICustomerStates.MobileRegisteredUnconfirmed => _mobileRegisteredUnconfirmed;

        ICustomerState ICustomerStates.Registered => _registered;

        ICustomerState ICustomerStates.RegistrationComplete => _registrationComplete;

        /// <summary>
        /// Reads through whichever instance Current() yields at call time, in the same way as the
        /// static properties above.
        /// </summary>
        public static Dictionary<CustomerStateKey, Contacts.ICustomerState> All()
        {
            using (var current = Contacts.CustomerStates.Current()) return current.Instance.All();
        }

        Dictionary<CustomerStateKey, ICustomerState> ICustomerStates.All()
        {
            return _all;
        }
    }
}
