// Stands in for the parking service: its contacts unit of work and repositories, over the
// in-memory store.
using System;
using System.Collections.Generic;
using System.Linq;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Validations;
using Flow.RaltaZo.Persistence.Contacts;
using RaltaZoServer.Logic;
using RaltaZoServer.Soap;
using RaltaZoServer.Store;

namespace RaltaZoServer.Persistence
{
    public sealed class ContactsUnitOfWork : IContactsUnitOfWork
    {
        private readonly DataStore _store;

        public ContactsUnitOfWork(DataStore store)
        {
            _store = store;
            CustomerRepository = new CustomerRepository(store);
            PaymentMethodRepository = new PaymentMethodRepository(store);
            CountryRepository = new CountryRepository(store);
            LicensePlateRepository = new LicensePlateRepository(store);
            TitleRepository = new TitleRepository(store);
            ParkingOperatorRepository = new ParkingOperatorRepository(store);
            CountryPlateRepository = new CountryPlateRepository(store);
        }

        public object Context => _store;
        public void Commit() { }
        public void Dispose() { }

        public IQueryable<ICustomer> Customers => _store.Customers.Query;
        public IQueryable<IPaymentMethod> PaymentMethods => _store.PaymentMethods.Query;
        public IQueryable<ICountry> Countries => _store.Countries.Query;
        public IQueryable<ILicensePlate> LicensePlates => _store.LicensePlates.Query;
        public IQueryable<ICountryPlate> CountryPlates => _store.CountryPlates.Query;
        public IQueryable<ICustomerState> CustomerStates => _store.CustomerStates.Query;
        public IQueryable<ITitle> Titles => _store.Titles.Query;
        public IQueryable<IParkingOperator> ParkingOperators => _store.ParkingOperators.Query;

        public ICustomerRepository CustomerRepository { get; }
        public IPaymentMethodRepository PaymentMethodRepository { get; }
        public ICountryRepository CountryRepository { get; }
        public ILicensePlateRepository LicensePlateRepository { get; }
        public ITitleRepository TitleRepository { get; }
        public IParkingOperatorRepository ParkingOperatorRepository { get; }
        public ICountryPlateRepository CountryPlateRepository { get; }

        public IEnumerable<ICustomer> AllCustomers() => _store.Customers.All();
        public ICustomer Find(CustomerKey key) => _store.Customers.Find(key);
        public ICustomer Add(ICustomer row) => _store.Customers.Add(row);
        public ICustomer Attach(ICustomer row) => _store.Customers.Attach(row);
        public ICustomer Remove(ICustomer row) => _store.Customers.Remove(row);

        public IEnumerable<IPaymentMethod> AllPaymentMethods(CultureKey cultureKey) => _store.PaymentMethods.All();
        public IPaymentMethod Find(PaymentMethodKey key) => _store.PaymentMethods.Find(key);
        public IPaymentMethod Add(IPaymentMethod row) => _store.PaymentMethods.Add(row);
        public IPaymentMethod Attach(IPaymentMethod row) => _store.PaymentMethods.Attach(row);
        public IPaymentMethod Remove(IPaymentMethod row) => _store.PaymentMethods.Remove(row);

        public IEnumerable<ICountry> AllCountries(CultureKey cultureKey) => _store.Countries.All();
        public ICountry Find(CountryKey key) => _store.Countries.Find(key);
        public ICountry Add(ICountry row) => _store.Countries.Add(row);
        public ICountry Attach(ICountry row) => _store.Countries.Attach(row);
        public ICountry Remove(ICountry row) => _store.Countries.Remove(row);

        public IEnumerable<ILicensePlate> AllLicensePlates() => _store.LicensePlates.All();
        public ILicensePlate Find(LicensePlateKey key) => _store.LicensePlates.Find(key);
        public ILicensePlate Add(ILicensePlate row) => _store.LicensePlates.Add(row);
        public ILicensePlate Attach(ILicensePlate row) => _store.LicensePlates.Attach(row);
        public ILicensePlate Remove(ILicensePlate row) => _store.LicensePlates.Remove(row);

        public IEnumerable<ICountryPlate> AllCountryPlates() => _store.CountryPlates.All();
        public ICountryPlate Find(CountryPlateKey key) => _store.CountryPlates.Find(key);
        public ICountryPlate Add(ICountryPlate row) => _store.CountryPlates.Add(row);
        public ICountryPlate Attach(ICountryPlate row) => _store.CountryPlates.Attach(row);
        public ICountryPlate Remove(ICountryPlate row) => _store.CountryPlates.Remove(row);

        public IEnumerable<ICustomerState> AllCustomerStates(CultureKey cultureKey) => _store.CustomerStates.All();
        public ICustomerState Find(CustomerStateKey key) => _store.CustomerStates.Find(key);
        public ICustomerState Add(ICustomerState row) => _store.CustomerStates.Add(row);
        public ICustomerState Attach(ICustomerState row) => _store.CustomerStates.Attach(row);
        public ICustomerState Remove(ICustomerState row) => _store.CustomerStates.Remove(row);

        public IEnumerable<ITitle> AllTitles(CultureKey cultureKey) => _store.Titles.All();
        public ITitle Find(TitleKey key) => _store.Titles.Find(key);
        public ITitle Add(ITitle row) => _store.Titles.Add(row);
        public ITitle Attach(ITitle row) => _store.Titles.Attach(row);
        public ITitle Remove(ITitle row) => _store.Titles.Remove(row);

        public IEnumerable<IParkingOperator> AllParkingOperators() => _store.ParkingOperators.All();
        public IParkingOperator Find(ParkingOperatorKey key) => _store.ParkingOperators.Find(key);
        public IParkingOperator Add(IParkingOperator row) => _store.ParkingOperators.Add(row);
        public IParkingOperator Attach(IParkingOperator row) => _store.ParkingOperators.Attach(row);
        public IParkingOperator Remove(IParkingOperator row) => _store.ParkingOperators.Remove(row);
    }

    public sealed class CountryRepository : CountryRepositoryBase
    {
        private readonly DataStore _store;

        public CountryRepository(DataStore store)
        {
            _store = store;
        }

        public override CountryRepositoryLoadAllResponse LoadAll(CountryRepositoryLoadAllRequest request)
        {
            return new CountryRepositoryLoadAllResponse(_store.Countries.All().Cast<Country>().OrderBy(c => c.Name).ToList());
        }

        /// <summary>The countries that have at least one active city.</summary>
        public override CountryRepositoryLoadWithActiveCitiesResponse LoadWithActiveCities(CountryRepositoryLoadWithActiveCitiesRequest request)
        {
            var countryIds = _store.Cities.All().Where(c => c.Active).Select(c => c.CountryId).ToList();
            return new CountryRepositoryLoadWithActiveCitiesResponse(_store.Countries.All().Cast<Country>().Where(c => countryIds.Contains(c.CountryId)).OrderBy(c => c.Name).ToList());
        }
    }

    public sealed class CountryPlateRepository : CountryPlateRepositoryBase
    {
        private readonly DataStore _store;

        public CountryPlateRepository(DataStore store)
        {
            _store = store;
        }

        public override CountryPlateRepositoryLoadAllResponse LoadAll(CountryPlateRepositoryLoadAllRequest request)
        {
            return new CountryPlateRepositoryLoadAllResponse(_store.CountryPlates.All().Cast<CountryPlate>().ToList());
        }
    }

    public sealed class PaymentMethodRepository : PaymentMethodRepositoryBase
    {
        private readonly DataStore _store;

        public PaymentMethodRepository(DataStore store)
        {
            _store = store;
        }

        public override PaymentMethodRepositoryLoadAllResponse LoadAll(PaymentMethodRepositoryLoadAllRequest request)
        {
            return new PaymentMethodRepositoryLoadAllResponse(_store.PaymentMethods.All().Cast<PaymentMethod>().ToList());
        }
    }

    public sealed class TitleRepository : TitleRepositoryBase
    {
        private readonly DataStore _store;

        public TitleRepository(DataStore store)
        {
            _store = store;
        }

        public override TitleRepositoryLoadAllResponse LoadAll(TitleRepositoryLoadAllRequest request)
        {
            return new TitleRepositoryLoadAllResponse(_store.Titles.All().Cast<Title>().ToList());
        }
    }

    public sealed class ParkingOperatorRepository : ParkingOperatorRepositoryBase
    {
        private readonly DataStore _store;

        public ParkingOperatorRepository(DataStore store)
        {
            _store = store;
        }

        public override ParkingOperatorRepositoryLoadByIdResponse LoadById(ParkingOperatorRepositoryLoadByIdRequest request)
        {
            return new ParkingOperatorRepositoryLoadByIdResponse((ParkingOperator)_store.ParkingOperators.Find(new ParkingOperatorKey(request.ParkingOperatorId)));
        }
    }

    /// <summary>
    /// The signed-in customer's own record. Saves check the concurrency id the caller read and
    /// hand out a new one.
    /// </summary>
    public sealed class CustomerRepository : CustomerRepositoryBase
    {
        private readonly DataStore _store;

        public CustomerRepository(DataStore store)
        {
            _store = store;
        }

        public override CustomerRepositoryLoadByUserAccountIdResponse LoadByUserAccountId(CustomerRepositoryLoadByUserAccountIdRequest request)
        {
            var customer = RequestContext.Customer;
            return new CustomerRepositoryLoadByUserAccountIdResponse(customer.UserAccountId == request.UserAccountId ? customer : null);
        }

        public override CustomerRepositoryLoadByCurrentUserResponse LoadByCurrentUser(CustomerRepositoryLoadByCurrentUserRequest request)
        {
            var c = RequestContext.Customer;
            return new CustomerRepositoryLoadByCurrentUserResponse(c.TitleId, c.FirstName, c.LastName, c.AddressLine1, c.AddressLine2, c.PostalCode, c.City, c.CountryId, c.CultureId, c.ConcurrencyId);
        }

        public override CustomerRepositoryLoadByIdResponse LoadById(CustomerRepositoryLoadByIdRequest request)
        {
            var customer = RequestContext.Customer;
            return new CustomerRepositoryLoadByIdResponse(customer.CustomerId == request.CustomerId ? customer : null);
        }

        public override CustomerRepositoryLoadByMobileNumberResponse LoadByMobileNumber(CustomerRepositoryLoadByMobileNumberRequest request)
        {
            var account = _store.Accounts.All().FirstOrDefault(a => a.MobilePhoneNumber == request.MobileNumber);
            var customer = account == null ? null : _store.Customers.All().Cast<Customer>().FirstOrDefault(c => c.UserAccountId == account.ID);
            return new CustomerRepositoryLoadByMobileNumberResponse(customer);
        }

        public override CustomerRepositorySaveResponse Save(CustomerRepositorySaveRequest request)
        {
            ValidationResult result;
            var concurrencyId = Update(request.ConcurrencyId, out result, c =>
            {
                if (request.TitleId.HasValue && _store.Titles.Find(new TitleKey(request.TitleId.Value)) == null)
                    return RequestContext.Error("TitleId", "Unknown title.");
                if (request.CountryId.HasValue && _store.Countries.Find(new CountryKey(request.CountryId.Value)) == null)
                    return RequestContext.Error("CountryId", "Unknown country.");
                if (_store.Cultures.Find(new CultureKey(request.CultureId)) == null)
                    return RequestContext.Error("CultureId", "Unknown culture.");
                c.TitleId = request.TitleId;
                c.FirstName = request.FirstName;
                c.LastName = request.LastName;
                c.AddressLine1 = request.AddressLine1;
                c.AddressLine2 = request.AddressLine2;
                c.PostalCode = request.PostalCode;
                c.City = request.City;
                c.CountryId = request.CountryId;
                c.CultureId = request.CultureId;
                return null;
            });
            return new CustomerRepositorySaveResponse(concurrencyId, result);
        }

        public override CustomerRepositorySaveDefaultCultureResponse SaveDefaultCulture(CustomerRepositorySaveDefaultCultureRequest request)
        {
            ValidationResult result;
            var concurrencyId = Update(request.ConcurrencyId, out result, c =>
            {
                if (_store.Cultures.Find(new CultureKey(request.CultureId)) == null)
                    return RequestContext.Error("CultureId", "Unknown culture.");
                c.CultureId = request.CultureId;
                return null;
            });
            return new CustomerRepositorySaveDefaultCultureResponse(concurrencyId, result);
        }

        public override CustomerRepositorySaveDetailsResponse SaveDetails(CustomerRepositorySaveDetailsRequest request)
        {
            ValidationResult result;
            var concurrencyId = Update(request.ConcurrencyId, out result, c =>
            {
                c.TitleId = request.TitleId;
                c.FirstName = request.FirstName;
                c.LastName = request.LastName;
                return null;
            });
            return new CustomerRepositorySaveDetailsResponse(concurrencyId, result);
        }

        public override CustomerRepositorySaveAddressResponse SaveAddress(CustomerRepositorySaveAddressRequest request)
        {
            ValidationResult result;
            var concurrencyId = Update(request.ConcurrencyId, out result, c =>
            {
                c.AddressLine1 = request.AddressLine1;
                c.AddressLine2 = request.AddressLine2;
                c.City = request.City;
                c.PostalCode = request.PostalCode;
                c.CountryId = request.CountryId;
                return null;
            });
            return new CustomerRepositorySaveAddressResponse(concurrencyId, result);
        }

        public override CustomerRepositorySaveCustomerStateResponse SaveCustomerState(CustomerRepositorySaveCustomerStateRequest request)
        {
            ValidationResult result;
            var concurrencyId = Update(request.ConcurrencyId, out result, c =>
            {
                if (_store.CustomerStates.Find(new CustomerStateKey(request.CustomerStateId)) == null)
                    return RequestContext.Error("CustomerStateId", "Unknown customer state.");
                c.CustomerStateId = request.CustomerStateId;
                return null;
            });
            return new CustomerRepositorySaveCustomerStateResponse(concurrencyId, result);
        }

        public override CustomerRepositoryLoadPaymentInfoByCurrentUserResponse LoadPaymentInfoByCurrentUser(CustomerRepositoryLoadPaymentInfoByCurrentUserRequest request)
        {
            var c = RequestContext.Customer;
            return new CustomerRepositoryLoadPaymentInfoByCurrentUserResponse(c.PaymentMethodId, c.CreditcardHolderName, c.CreditcardMask, c.CreditcardCCV, c.CreditcardExpiryDate, c.ConcurrencyId);
        }

        /// <summary>
        /// Stores the card as registered with the payment gateway. The payment token is kept only
        /// when the gateway gave one.
        /// </summary>
        public override CustomerRepositorySavePaymentInfoResponse SavePaymentInfo(CustomerRepositorySavePaymentInfoRequest request)
        {
            var c = RequestContext.Customer;
            var year = request.ExpirationYear < 100 ? 2000 + request.ExpirationYear : request.ExpirationYear;
            if (_store.PaymentMethods.Find(new PaymentMethodKey(request.PaymentMethodId)) == null)
                return new CustomerRepositorySavePaymentInfoResponse(c.ConcurrencyId, RequestContext.Error("PaymentMethodId", "Unknown payment method."));
            if (request.ExpirationMonth < 1 || request.ExpirationMonth > 12 || year < 2000 || year > 2999)
                return new CustomerRepositorySavePaymentInfoResponse(c.ConcurrencyId, RequestContext.Error("ExpirationDate", "The card's expiry date is not valid."));

            c.PaymentMethodId = request.PaymentMethodId;
            c.CreditcardHolderName = request.CreditcardHolderName;
            c.CreditcardMask = request.CreditcardMask;
            c.CreditcardCCV = request.CreditcardCCV;
            c.CreditcardExpiryDate = new DateTime(year, request.ExpirationMonth, 1);
            c.PspAuthorizationId = request.PayBoxTransactionId;
            c.PspAuthorizationDate = request.PayBoxTransactionTimestamp;
            c.PspReferenceId = request.PspReferenceId;
            if (!string.IsNullOrEmpty(request.PspToken))
                c.PspToken = request.PspToken;
            Touch(c);
            return new CustomerRepositorySavePaymentInfoResponse(c.ConcurrencyId, new ValidationResult());
        }

        private Guid Update(Guid concurrencyId, out ValidationResult result, Func<Customer, ValidationResult> change)
        {
            var c = RequestContext.Customer;
            if (c.ConcurrencyId != concurrencyId)
            {
                result = RequestContext.Error("ConcurrencyId", "The account was changed since it was loaded. Load it again.");
                return c.ConcurrencyId;
            }
            result = change(c) ?? new ValidationResult();
            if (result.IsSuccess)
                Touch(c);
            return c.ConcurrencyId;
        }

        private static void Touch(Customer c)
        {
            c.ModifiedOn = GlobalizationLogic.Now();
            c.ModifiedBy = c.FullName;
            c.ConcurrencyId = Guid.NewGuid();
        }
    }

    /// <summary>
    /// The signed-in customer's license plates; another customer's plate is never found.
    /// </summary>
    public sealed class LicensePlateRepository : LicensePlateRepositoryBase
    {
        private readonly DataStore _store;

        public LicensePlateRepository(DataStore store)
        {
            _store = store;
        }

        private List<LicensePlate> Own(Customer customer)
        {
            return _store.LicensePlates.All().Cast<LicensePlate>().Where(p => p.CustomerId == customer.CustomerId).OrderBy(p => p.CreatedOn).ToList();
        }

        private LicensePlate OwnById(Guid licensePlateId)
        {
            var plate = Own(RequestContext.Customer).FirstOrDefault(p => p.LicensePlateId == licensePlateId);
            if (plate == null)
                throw new RequestRefusedException("The customer has no license plate with id " + licensePlateId + ".");
            return plate;
        }

        public override LicensePlateRepositoryLoadByCurrentUserResponse LoadByCurrentUser(LicensePlateRepositoryLoadByCurrentUserRequest request)
        {
            return new LicensePlateRepositoryLoadByCurrentUserResponse(Own(RequestContext.Customer));
        }

        public override LicensePlateRepositoryLoadByIdResponse LoadById(LicensePlateRepositoryLoadByIdRequest request)
        {
            return new LicensePlateRepositoryLoadByIdResponse(Own(RequestContext.Customer).FirstOrDefault(p => p.LicensePlateId == request.LicensePlateId));
        }

        /// <summary>
        /// The plate of the customer's latest parking session when it is still one of theirs,
        /// otherwise the plate they added first; with its country plate.
        /// </summary>
        public override LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse LoadDefaultWithCountryByCurrentUser(LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest request)
        {
            var customer = RequestContext.Customer;
            var plates = Own(customer);
            var lastUsed = _store.ParkingSessionHistories.All().Where(h => h.CustomerId == customer.CustomerId)
                             .OrderByDescending(h => h.SessionEnd).Select(h => h.PlateNumber).FirstOrDefault();
            var plate = plates.FirstOrDefault(p => p.PlateNumber == lastUsed) ?? plates.FirstOrDefault();
            if (plate == null)
                return new LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse(null);
            var countryPlate = _store.CountryPlates.Find(new CountryPlateKey(plate.CountryPlateId));
            return new LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse(
                new LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse.LicensePlate
                {
                    PlateNumber = plate.PlateNumber,
                    CountryPlateId = plate.CountryPlateId,
                    CountryPlateName = countryPlate == null ? null : countryPlate.Name
                });
        }

        public override LicensePlateRepositoryAddResponse Add(LicensePlateRepositoryAddRequest request)
        {
            var customer = RequestContext.Customer;
            var plateNumber = Normalize(request.PlateNumber);
            if (_store.CountryPlates.Find(new CountryPlateKey(request.CountryPlateId)) == null)
                throw new RequestRefusedException("Unknown country plate " + request.CountryPlateId + ".");
            if (Own(customer).Any(p => p.PlateNumber == plateNumber))
                throw new RequestRefusedException("The customer already has license plate " + plateNumber + ".");
            var plate = new LicensePlate(new LicensePlateKey(Guid.NewGuid()), customer.CustomerId, request.CountryPlateId, plateNumber,
                                         GlobalizationLogic.Now(), customer.FullName, null, null, Guid.NewGuid())
            {
                PlateNumberFormatted = DataStore.FormatPlate(plateNumber, request.CountryPlateId)
            };
            _store.LicensePlates.Add(plate);
            return new LicensePlateRepositoryAddResponse(plate);
        }

        public override LicensePlateRepositorySaveResponse Save(LicensePlateRepositorySaveRequest request)
        {
            var customer = RequestContext.Customer;
            var plate = OwnById(request.LicensePlate.LicensePlateId);
            var plateNumber = Normalize(request.LicensePlate.PlateNumber);
            if (Own(customer).Any(p => p.PlateNumber == plateNumber && p.LicensePlateId != plate.LicensePlateId))
                throw new RequestRefusedException("The customer already has license plate " + plateNumber + ".");
            if (request.LicensePlate.CountryPlateId != Guid.Empty)
            {
                if (_store.CountryPlates.Find(new CountryPlateKey(request.LicensePlate.CountryPlateId)) == null)
                    throw new RequestRefusedException("Unknown country plate " + request.LicensePlate.CountryPlateId + ".");
                plate.CountryPlateId = request.LicensePlate.CountryPlateId;
            }
            plate.PlateNumber = plateNumber;
            plate.PlateNumberFormatted = DataStore.FormatPlate(plateNumber, plate.CountryPlateId);
            plate.ModifiedOn = GlobalizationLogic.Now();
            plate.ModifiedBy = customer.FullName;
            plate.ConcurrencyId = Guid.NewGuid();
            return new LicensePlateRepositorySaveResponse(plate);
        }

        public override LicensePlateRepositoryDeleteResponse Delete(LicensePlateRepositoryDeleteRequest request)
        {
            _store.LicensePlates.Remove(OwnById(request.LicensePlateId));
            return new LicensePlateRepositoryDeleteResponse();
        }

        private static string Normalize(string plateNumber)
        {
            var normalized = (plateNumber ?? string.Empty).Trim().ToUpperInvariant();
            if (normalized.Length == 0)
                throw new RequestRefusedException("A license plate number is required.");
            return normalized;
        }
    }
}
