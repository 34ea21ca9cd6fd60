namespace Flow.RaltaZo.Persistence.Contacts
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Flow.RaltaZo.Domain.Contacts;
    using Flow.RaltaZo.Domain.Globalizations;
    using Braterio.Framework.Persistence;
    
    /// <summary>
    /// A specification supporting 'Contacts' operations.
    /// </summary>
    public interface IContactsUnitOfWork
    : IUnitOfWork, IDisposable
    {
        /// <summary>
        /// A specification supporting ICustomer operations.
        /// </summary>
        IQueryable<ICustomer> Customers { get; }

        /// <summary>
        /// A specification supporting IPaymentMethod operations.
        /// </summary>
        IQueryable<IPaymentMethod> PaymentMethods { get; }

        /// <summary>
        /// A specification supporting ICountry operations.
        /// </summary>
        IQueryable<ICountry> Countries { get; }

        /// <summary>
        /// A specification supporting ILicensePlate operations.
        /// </summary>
        IQueryable<ILicensePlate> LicensePlates { get; }

        /// <summary>
        /// A specification supporting ICountryPlate operations.
        /// </summary>
        IQueryable<ICountryPlate> CountryPlates { get; }

        /// <summary>
        /// A specification supporting ICustomerState operations.
        /// </summary>
        IQueryable<ICustomerState> CustomerStates { get; }

        /// <summary>
        /// A specification supporting ITitle operations.
        /// </summary>
        IQueryable<ITitle> Titles { get; }

        /// <summary>
        /// A specification supporting IParkingOperator operations.
        /// </summary>
        IQueryable<IParkingOperator> ParkingOperators { get; }

        /// <summary>
        /// A specification supporting 'Customer' operations.
        /// </summary>
        ICustomerRepository CustomerRepository { get; }

        /// <summary>
        /// A specification supporting 'PaymentMethod' operations.
        /// </summary>
        IPaymentMethodRepository PaymentMethodRepository { get; }

        /// <summary>
        /// A specification supporting 'Country' operations.
        /// </summary>
        ICountryRepository CountryRepository { get; }

        /// <summary>
        /// A specification supporting 'LicensePlate' operations.
        /// </summary>
        ILicensePlateRepository LicensePlateRepository { get; }

        /// <summary>
        /// A specification supporting 'Title' operations.
        /// </summary>
        ITitleRepository TitleRepository { get; }

        /// <summary>
        /// A specification supporting 'ParkingOperator' operations.
        /// </summary>
        IParkingOperatorRepository ParkingOperatorRepository { get; }

        /// <summary>
        /// A specification supporting 'CountryPlate' operations.
        /// </summary>
        ICountryPlateRepository CountryPlateRepository { get; }

        /// <summary>
        /// Returns all the <see cref="ICustomer"/>.
        /// </summary>
        IEnumerable<ICustomer> AllCustomers();

        /// <summary>
        /// Finds an <see cref="ICustomer"/> by the supplied id.
        /// </summary>
        ICustomer Find(CustomerKey customerKey);

        /// <summary>
        /// Adds the supplied <see cref="ICustomer"/> to the data store.
        /// </summary>
        ICustomer Add(ICustomer customer);

        /// <summary>
        /// Attaches the supplied <see cref="ICustomer"/> to the data store.
        /// </summary>
        ICustomer Attach(ICustomer customer);

        /// <summary>
        /// Removes the supplied <see cref="ICustomer"/> from the data store.
        /// </summary>
        ICustomer Remove(ICustomer customer);

        /// <summary>
        /// Returns all the <see cref="IPaymentMethod"/>.
        /// </summary>
        IEnumerable<IPaymentMethod> AllPaymentMethods(CultureKey cultureKey);

        /// <summary>
        /// Finds an <see cref="IPaymentMethod"/> by the supplied id.
        /// </summary>
        IPaymentMethod Find(PaymentMethodKey paymentMethodKey);

        /// <summary>
        /// Adds the supplied <see cref="IPaymentMethod"/> to the data store.
        /// </summary>
        IPaymentMethod Add(IPaymentMethod paymentMethod);

        /// <summary>
        /// Attaches the supplied <see cref="IPaymentMethod"/> to the data store.
        /// </summary>
        IPaymentMethod Attach(IPaymentMethod paymentMethod);

        /// <summary>
        /// Removes the supplied <see cref="IPaymentMethod"/> from the data store.
        /// </summary>
        IPaymentMethod Remove(IPaymentMethod paymentMethod);

        /// <summary>
        /// Returns all the <see cref="ICountry"/>.
        /// </summary>
        IEnumerable<ICountry> AllCountries(CultureKey cultureKey);

        /// <summary>
        /// Finds an <see cref="ICountry"/> by the supplied id.
        /// </summary>
        ICountry Find(CountryKey countryKey);

        /// <summary>
        /// Adds the supplied <see cref="ICountry"/> to the data store.
        /// </summary>
        ICountry Add(ICountry country);

        /// <summary>
        /// Attaches the supplied <see cref="ICountry"/> to the data store.
        /// </summary>
        ICountry Attach(ICountry country);

        /// <summary>
        /// Removes the supplied <see cref="ICountry"/> from the data store.
        /// </summary>
        ICountry Remove(ICountry country);

        /// <summary>
        /// Returns all the <see cref="ILicensePlate"/>.
        /// </summary>
        IEnumerable<ILicensePlate> AllLicensePlates();

        /// <summary>
        /// Finds an <see cref="ILicensePlate"/> by the supplied id.
        /// </summary>
        ILicensePlate Find(LicensePlateKey licensePlateKey);

        /// <summary>
        /// Adds the supplied <see cref="ILicensePlate"/> to the data store.
        /// </summary>
        ILicensePlate Add(ILicensePlate licensePlate);

        /// <summary>
        /// Attaches the supplied <see cref="ILicensePlate"/> to the data store.
        /// </summary>
        ILicensePlate Attach(ILicensePlate licensePlate);

        /// <summary>
        /// Removes the supplied <see cref="ILicensePlate"/> from the data store.
        /// </summary>
        ILicensePlate Remove(ILicensePlate licensePlate);

        /// <summary>
        /// Returns all the <see cref="ICountryPlate"/>.
        /// </summary>
        IEnumerable<ICountryPlate> AllCountryPlates();

        /// <summary>
        /// Finds an <see cref="ICountryPlate"/> by the supplied id.
        /// </summary>
        ICountryPlate Find(CountryPlateKey countryPlateKey);

        /// <summary>
        /// Adds the supplied <see cref="ICountryPlate"/> to the data store.
        /// </summary>
        ICountryPlate Add(ICountryPlate countryPlate);

        /// <summary>
        /// Attaches the supplied <see cref="ICountryPlate"/> to the data store.
        /// </summary>
        ICountryPlate Attach(ICountryPlate countryPlate);

        /// <summary>
        /// Removes the supplied <see cref="ICountryPlate"/> from the data store.
        /// </summary>
        ICountryPlate Remove(ICountryPlate countryPlate);

        /// <summary>
        /// Returns all the <see cref="ICustomerState"/>.
        /// </summary>
        IEnumerable<ICustomerState> AllCustomerStates(CultureKey cultureKey);

        /// <summary>
        /// Finds an <see cref="ICustomerState"/> by the supplied id.
        /// </summary>
        ICustomerState Find(CustomerStateKey customerStateKey);

        /// <summary>
        /// Adds the supplied <see cref="ICustomerState"/> to the data store.
        /// </summary>
        ICustomerState Add(ICustomerState customerState);

        /// <summary>
        /// Attaches the supplied <see cref="ICustomerState"/> to the data store.
        /// </summary>
        ICustomerState Attach(ICustomerState customerState);

        /// <summary>
        /// Removes the supplied <see cref="ICustomerState"/> from the data store.
        /// </summary>
        ICustomerState Remove(ICustomerState customerState);

        /// <summary>
        /// Returns all the <see cref="ITitle"/>.
        /// </summary>
        IEnumerable<ITitle> AllTitles(CultureKey cultureKey);

        /// <summary>
        /// Finds an <see cref="ITitle"/> by the supplied id.
        /// </summary>
        ITitle Find(TitleKey titleKey);

        /// <summary>
        /// Adds the supplied <see cref="ITitle"/> to the data store.
        /// </summary>
        ITitle Add(ITitle title);

        /// <summary>
        /// Attaches the supplied <see cref="ITitle"/> to the data store.
        /// </summary>
        ITitle Attach(ITitle title);

        /// <summary>
        /// Removes the supplied <see cref="ITitle"/> from the data store.
        /// </summary>
        ITitle Remove(ITitle title);

        /// <summary>
        /// Returns all the <see cref="IParkingOperator"/>.
        /// </summary>
        IEnumerable<IParkingOperator> AllParkingOperators();

        /// <summary>
        /// Finds an <see cref="IParkingOperator"/> by the supplied id.
        /// </summary>
        IParkingOperator Find(ParkingOperatorKey parkingOperatorKey);

        /// <summary>
        /// Adds the supplied <see cref="IParkingOperator"/> to the data store.
        /// </summary>
        IParkingOperator Add(IParkingOperator parkingOperator);

        /// <summary>
        /// Attaches the supplied <see cref="IParkingOperator"/> to the data store.
        /// </summary>
        IParkingOperator Attach(IParkingOperator parkingOperator);

        /// <summary>
        /// Removes the supplied <see cref="IParkingOperator"/> from the data store.
        /// </summary>
        IParkingOperator Remove(IParkingOperator parkingOperator);
    }
}
