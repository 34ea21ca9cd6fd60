/*
 * Connects the client's request and response models to server-side logic and repository proxies,
 * and also registers payment cards directly with the Paybox gateway over HTTP. Most methods follow
 * one path: inside Task.Run they take a proxy from Lifestyle<string, T>.Current(), make one
 * synchronous call, dispose the proxy, and after the await copy the domain response into
 * CoreClient models. The class has no fields, so its calls share no state here; the signed-in
 * user's token reaches the server through the proxies, not through method parameters. Card
 * registration starts in RegisterPaymentAsync, which prepares the card values and a reference id
 * and calls RegisterCard. RegisterCard posts a form, parses the reply into a PayboxCall, and
 * RegisterPaymentAsync turns that reply's code into a response or validation errors.
 */
using CoreClient.Interfaces;
using CoreClient.Models;
using Flow.RaltaZo.Domain.Paybox;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Terminals;
using Flow.RaltaZo.Domain.Validations;
using Flow.RaltaZo.Logic.Payments;
using Flow.RaltaZo.Logic.Security;
using Flow.RaltaZo.Logic.Terminals;
using Flow.RaltaZo.Persistence.Configurations;
using Flow.RaltaZo.Persistence.Contacts;
using Flow.RaltaZo.Persistence.Payments;
using Flow.RaltaZo.Persistence.Terminals;
using CoreClient.Resources;
using Cirrious.MvvmCross.Plugins.Messenger;
using System.Threading.Tasks;
using Braterio.Framework.Construction;
using ValidationResult = Flow.RaltaZo.Domain.Validations.ValidationResult;
using System.Runtime;


namespace CoreClient.Services
{
    /// <summary>
    /// The class declares no fields, so one instance can serve any number of calls without carrying
    /// anything from one call to the next; each method obtains its own proxy when it runs.
    /// </summary>
    public class WebService : IWebService
    {
        #region Constructors

        /// <summary>
        /// Nothing is set up here, because every dependency is resolved through Lifestyle inside
        /// the method that needs it.
        /// </summary>
        public WebService()
        {
            
        }

        #endregion

        #region Authentication

        /// <summary>
        /// The blocking Logon call runs on the thread pool and is awaited, so the calling thread is
        /// not held up, and any exception the proxy throws comes out of the await. The key is then
        /// mapped, for example IncorrectPass to UserNameOrPasswordIncorrect, ChangePassword to
        /// MustChangePassword and Failed to UserTokenInvalid.
        /// </summary>
        public async System.Threading.Tasks.Task<LogonResponse> LoginAsync(LogonRequest request)
        {
            // delegate the request to the Authentication Service. The proxy is a thread
            // singleton: it is taken, called and disposed on one and the same thread.
            var response = await Task.Run(() =>
            {
                using (var authenticationLogic = Lifestyle<string, IAuthenticationLogic>.Current())
                {
                    // The username and the password go through as they are.
                    return authenticationLogic.Instance.Logon(new AuthenticationLogicLogonRequest(
                        request.Email,
                        request.Password));
                }
            });

            // Starts as Success, so a result not listed below is reported as a successful
            // logon.
            var resultType = LogonResultType.Success;

            // interpret the authentication response
            var result = response.AuthenticationResult.Key;
            // Example: a ClosedAccount key sets UserBlocked and skips the remaining checks, and a
            // VerifyAccount key sets MustVerifyAccount.
            if (result == AuthenticationResultKeys.IncorrectPass)
                resultType = LogonResultType.UserNameOrPasswordIncorrect;
            else if (result == AuthenticationResultKeys.ChangePassword)
                resultType = LogonResultType.MustChangePassword;
            else if (result == AuthenticationResultKeys.ClosedAccount)
                resultType = LogonResultType.UserBlocked;
            else if (result == AuthenticationResultKeys.VerifyAccount)
                resultType = LogonResultType.MustVerifyAccount;
            else if (result == AuthenticationResultKeys.Failed)
                resultType = LogonResultType.UserTokenInvalid;

            // transform result
            return new LogonResponse(
                response.Principal,
                resultType,
                response.ValidationResult);
        }

        /// <summary>
        /// The logoff is awaited so that a failure thrown by the proxy reaches the caller. The
        /// logic's response is not mapped, so the returned task carries no result.
        /// </summary>
        public async  Task LogoffAsync(LogoffRequest request)
        {
            // The logoff request carries no field of its own: the proxy sends the signed-in
            // user's token.
            var response= await Task.Run(() =>
                {
                    using (var authenticationLogic = Lifestyle<string, IAuthenticationLogic>.Current())
                    {
                        return authenticationLogic.Instance.Logoff(new AuthenticationLogicLogoffRequest());
                    }
                });

           
        }

        #endregion

        #region Customers

        /// <summary>
        /// Creates the account in one server call together with the plate and the optional card,
        /// and passes the returned customer and validation result on unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<RegisterResponse> RegisterAsync(RegisterRequest request)
        {
            // delegate the request to the Authentication Service
            var response = await Task.Run(() =>
            {
                using (var authenticationLogic = Lifestyle<string, IAuthenticationLogic>.Current())
                {
                    // The plate and, when given, the card go along with the account. Without card
                    // data the card fields are sent as null.
                    var cardData = request.CardData;
                    return authenticationLogic.Instance.Register(new AuthenticationLogicRegisterRequest(
                        request.CustomerId,
                        request.Email,
                        request.Password,
                        request.CultureId,
                        request.CountryPlateId,
                        request.PlateNumber,
                        cardData?.PaymentMethod?.Id,
                        cardData?.CardholderName,
                        cardData?.CardNumberMasked,
                        cardData?.CCV,
                        cardData?.ExpirationDate,
                        cardData?.PspAuthorizationDate,
                        cardData?.PspAuthorizationTransactionId,
                        cardData?.PspToken,
                        cardData?.PspReferenceId));
                }
            });

            // transform result
            return new RegisterResponse(
                response.Customer,
                response.ValidationResult);
        }

        /// <summary>
        /// Checks a token the client already holds, without a password. Unlike LoginAsync,
        /// IncorrectPass here maps to UserTokenInvalid, the same as Failed, so a caller gets one
        /// answer for both.
        /// </summary>
        public async System.Threading.Tasks.Task<AuthenticateResponse> AuthenticateAsync(AuthenticateRequest request)
        {
            // delegate the request to the Authentication Service
            var response = await Task.Run(() =>
            {
                using (var authenticationLogic = Lifestyle<string, IAuthenticationLogic>.Current())
                {
                    return authenticationLogic.Instance.Authenticate(new AuthenticationLogicAuthenticateRequest(
                        request.UserToken));
                }
            });

            // A result not matched below stays Success, meaning the caller is treated as still
            // signed in.
            var resultType = AuthenticationResultType.Success;

            // interpret the authentication response
            var result = response.AuthenticationResult.Key;
            // Example: a VerifyAccount key gives MustVerifyAccount, while either IncorrectPass or
            // Failed gives UserTokenInvalid.
            if (result == AuthenticationResultKeys.ChangePassword)
                resultType = AuthenticationResultType.MustChangePassword;
            else if (result == AuthenticationResultKeys.ClosedAccount)
                resultType = AuthenticationResultType.UserBlocked;
            else if (result == AuthenticationResultKeys.VerifyAccount)
                resultType = AuthenticationResultType.MustVerifyAccount;
            else if (result == AuthenticationResultKeys.IncorrectPass || result == AuthenticationResultKeys.Failed)
                resultType = AuthenticationResultType.UserTokenInvalid;

            // transform result
            return new AuthenticateResponse(
                response.Principal,
                resultType,
                response.ValidationResult);
        }

        /// <summary>
        /// The NewUserToken from the logic is handed back to the caller along with the validation
        /// result; nothing is stored in this class.
        /// </summary>
        public async System.Threading.Tasks.Task<ChangePasswordResponse> ChangePasswordAsync(ChangePasswordRequest request)
        {
            // delegate the request to the Authentication Service
            var response = await Task.Run(() =>
            {
                using (var authenticationLogic = Lifestyle<string, IAuthenticationLogic>.Current())
                {
                    // The request holds the new password once, so it is also sent as the
                    // repeated one. The user token is sent by the proxy.
                    return authenticationLogic.Instance.ChangePassword(new AuthenticationLogicChangePasswordRequest(
                        request.OldPassword,
                        request.NewPassword,
                        request.NewPassword));
                }
            });

            // transform result
            return new ChangePasswordResponse(
                response.NewUserToken,
                response.ValidationResult);
        }

        public async System.Threading.Tasks.Task<VerifyAccountResponse> VerifyAccountAsync(VerifyAccountRequest request)
        {
            // delegate the request to the Authentication Service. The confirmation request
            // carries no field of its own, so only the user token set by the proxy is sent.
            var response = await Task.Run(() =>
            {
                using (var authenticationLogic = Lifestyle<string, IAuthenticationLogic>.Current())
                {
                    return authenticationLogic.Instance.ConfirmRegistration(new AuthenticationLogicConfirmRegistrationRequest());
                }
            });

            // The confirmation response carries no validation details, so none are returned.
            ValidationResult validations = null;

            // transform result
            return new VerifyAccountResponse(
                validations);
        }

        /// <summary>
        /// Only the e-mail address goes to the ForgotPassword logic.
        /// </summary>
        public async System.Threading.Tasks.Task<ResetPasswordResponse> ResetPasswordAsync(ResetPasswordRequest request)
        {
            // delegate the request to the Authentication Service
            var response = await Task.Run(() =>
            {
                using (var authenticationLogic = Lifestyle<string, IAuthenticationLogic>.Current())
                {
                    return authenticationLogic.Instance.ForgotPassword(new AuthenticationLogicForgotPasswordRequest(
                        request.Email));
                }
            });

            // The reply's validation result is the only value passed back: no token or account
            // data comes out of a reset request.
            ValidationResult validations = response.ValidationResult;

            // transform result
            return new ResetPasswordResponse(
                validations);
        }

        #endregion

        #region Accounts

        /// <summary>
        /// Saves the profile of the signed-in user. The ConcurrencyId sent here is the one
        /// LoadAccountAsync copied onto the customer, and the response returns a ConcurrencyId next
        /// to the validation result.
        /// </summary>
        public async System.Threading.Tasks.Task<UpdateAccountResponse> SaveAccountAsync(UpdateAccountRequest request)
        {
            // delegate the request to the Customer Repository
            var response = await Task.Run(() =>
            {
                using (var customerRepository = Lifestyle<string, ICustomerRepository>.Current())
                {
                    // The customer's profile fields are sent; the proxy adds the user token, which
                    // tells the server whose account is saved.
                    var customer = request.Customer;
                    return customerRepository.Instance.Save(new CustomerRepositorySaveRequest(
                        customer.TitleId,
                        customer.FirstName,
                        customer.LastName,
                        customer.AddressLine1,
                        customer.AddressLine2,
                        customer.PostalCode,
                        customer.City,
                        customer.CountryId,
                        customer.CultureId,
                        customer.ConcurrencyId));
                }
            });

            // transform result
            return new UpdateAccountResponse(
                response.ConcurrencyId,
                response.ValidationResult);
        }

        /// <summary>
        /// Loads the account by the request's AccountId and copies it field by field into the
        /// client Customer, including the ConcurrencyId that SaveAccountAsync later sends back.
        /// </summary>
        public async System.Threading.Tasks.Task<LoadAccountResponse> LoadAccountAsync(LoadAccountRequest request)
        {
            // delegate the request to the Customer Repository
            var response = await Task.Run(() =>
            {
                using (var customerRepository = Lifestyle<string, ICustomerRepository>.Current())
                {
                    return customerRepository.Instance.LoadByUserAccountId(new CustomerRepositoryLoadByUserAccountIdRequest(
                        request.AccountId));
                }
            });

            // transform result

            var user = new CoreClient.Models.Customer
            {
                TitleId = response.Customer.TitleId,
                FirstName = response.Customer.FirstName,
                LastName = response.Customer.LastName,
                AddressLine1 = response.Customer.AddressLine1,
                AddressLine2 = response.Customer.AddressLine2,
                PostalCode = response.Customer.PostalCode,
                City = response.Customer.City,
                CountryId = response.Customer.CountryId,
                CultureId = response.Customer.CultureId,
                ConcurrencyId = response.Customer.ConcurrencyId
            };

            return new LoadAccountResponse(user);
        }

        #endregion

        #region Appsettings

        /// <summary>
        /// Returns the repository response as it is, without any mapping, so callers get the
        /// persistence type itself.
        /// </summary>
        public async Task<AppSettingsRepositoryLoadAllAppSettingsResponse> LoadAllAppSettingsAsync()
        {
            var response = await Task.Run(() =>
            {
                using (var appSettingsRepository = Lifestyle<string, IAppSettingsRepository>.Current())
                {
                    return appSettingsRepository.Instance
                        .LoadAllAppSettings(new AppSettingsRepositoryLoadAllAppSettingsRequest());
                }
            });

            return response;
        }

        #endregion

        #region ParkingMeter

        /// <summary>
        /// Loads one meter together with its tariff plan. NameFormatted takes the zone name, and
        /// NameDescriptionFormatted joins name and description, so a meter named P1 with the
        /// description Station gives "P1 - Station".
        /// </summary>
        public async System.Threading.Tasks.Task<ParkingMeterByIdResponse> GetParkingMeterById(ParkingMeterByIdRequest request)
        {
            // delegate the request to the ParkingMeter Logic
            var response = await Task.Run(() =>
            {
                using (var parkingMeterLogic = Lifestyle<string, IParkingMeterLogic>.Current())
                {
                    return parkingMeterLogic.Instance.LoadWithTariffPlanByParkingMeterId(new ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdRequest(
                        request.ParkingMeterId));
                }
            });

            // transform result

            var parkingMeter = new CoreClient.Models.ParkingMeter
            {
                Id = response.Meter.ParkingMeterId,
                Name = response.Meter.ParkingMeterName,
                Description = response.Meter.ParkingMeterDescription,
                CityName = response.Meter.CityName,
                NameFormatted = response.Meter.ZoneName,
                NameDescriptionFormatted = string.Format("{0} - {1}", response.Meter.ParkingMeterName, response.Meter.ParkingMeterDescription),
                TarifPlanDescriptionFormatted = response.Meter.TariffPlan.TarifPlanDescription,
                ZoneMaxEndTime = response.Meter.TariffPlan.ZoneMaxEndTime
            };

            return new ParkingMeterByIdResponse(parkingMeter);
        }

        /// <summary>
        /// Passes MaxAmount, Latitude and Longitude to the logic and keeps the order of the
        /// returned list. A meter without a tariff plan maps to a null tariff description and to
        /// default(DateTime), which is DateTime.MinValue, for ZoneMaxEndTime, so the mapping does
        /// not throw.
        /// </summary>
        public async System.Threading.Tasks.Task<ParkingMetersByGeopositionResponse> GetParkingMeterByGeolocation(ParkingMetersByGeopositionRequest request)
        {
            // delegate the request to the ParkingMeter Logic
            var response = await Task.Run(() =>
            {
                using (var parkingMeterLogic = Lifestyle<string, IParkingMeterLogic>.Current())
                {
                    return parkingMeterLogic.Instance.LocateNearestWithTarifPlanByGeoLocation(new ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationRequest(
                        request.MaxAmount,
                        request.Latitude,
                        request.Longitude));
                }
            });

            // transform result

            return new ParkingMetersByGeopositionResponse(response.ParkingMeters.Select(_ => new CoreClient.Models.ParkingMeter
            {
                Id = _.ParkingMeterId,
                Name = _.ParkingMeterName,
                Description = _.ParkingMeterDescription,
                CityName = _.CityName,
                NameFormatted = _.ZoneName,
                NameDescriptionFormatted = string.Format("{0} - {1}", _.ParkingMeterName, _.ParkingMeterDescription),
                TarifPlanDescriptionFormatted = _.TariffPlan?.TarifPlanDescription,
                ZoneMaxEndTime = _.TariffPlan?.ZoneMaxEndTime ?? default(DateTime)
            }).ToList());
        }

        /// <summary>
        /// Each history item carries a plate, a start time and a meter id. The plate gets no Id,
        /// only its raw number, formatted number and country.
        /// </summary>
        public async System.Threading.Tasks.Task<UserHistoryResponse> GetParkingHistoryByCurrentUserAsync()
        {
            // The request asks for the current user's last ten sessions.
            var response = await Task.Run(() =>
            {
                using (var parkingSessionHistoryRepository = Lifestyle<string, IParkingSessionHistoryRepository>.Current())
                {
                    return parkingSessionHistoryRepository.Instance.GetByCurrentUser(new ParkingSessionHistoryRepositoryGetByCurrentUserRequest(10));
                }
            });

            return new UserHistoryResponse(response.ParkingSessionList.Select(_ => new CoreClient.Models.ParkingSessionHistory
            {
                Plate = new CoreClient.Models.LicensePlate
                {
                    Number = _.PlateNumber,
                    NumberFormatted = _.PlateNumberFormatted,
                    CountryId = _.CountryPlateId
                },
                SessionStart = _.SessionStart,
                ParkingMeterId = _.ParkingMeterId
            }).ToList());
        }

        public async System.Threading.Tasks.Task<GetParkingHistoryParkingByPeriodResponse> GetParkingHistoryParkingByPeriod(GetParkingHistoryParkingByPeriodRequest request)
        {
            // delegate the request to the Parking Session History Repository
            var response = await Task.Run(() =>
            {
                using (var parkingSessionHistoryRepository = Lifestyle<string, IParkingSessionHistoryRepository>.Current())
                {
                    return parkingSessionHistoryRepository.Instance.GetByPeriod(new ParkingSessionHistoryRepositoryGetByPeriodRequest());
                }
            });

            // transform result. The period response carries no sessions, so the list is empty.

            return new GetParkingHistoryParkingByPeriodResponse(new List<CoreClient.Models.ParkingSessionHistory>());
        }

        #endregion

        #region Territorial

        /// <summary>
        /// Both country lists take Id from the domain key's CountryId and Name from the domain
        /// name. They are then sorted with the default string comparer, which follows the current
        /// culture.
        /// </summary>
        public async System.Threading.Tasks.Task<LoadAllCountryResponse> GetCountryListAsync()
        {
            // delegate the request to the Country Repository
            var response = await Task.Run(() =>
            {
                using (var countryRepository = Lifestyle<string, ICountryRepository>.Current())
                {
                    return countryRepository.Instance.LoadAll(new CountryRepositoryLoadAllRequest());
                }
            });

            // Countries are sorted by name after the conversion, so the order follows the client
            // model's Name.
            // transform result
            return new LoadAllCountryResponse(response.Countries.Select(_ => new CoreClient.Models.Country { Id = _.Key.CountryId, Name = _.Name }).OrderBy(_ => _.Name).ToList());
        }

        /// <summary>
        /// Uses the same mapping and sorting as GetCountryListAsync, applied to the countries that
        /// LoadWithActiveCities returns.
        /// </summary>
        public async System.Threading.Tasks.Task<LoadAllCountryResponse> GetCountryWithActiveCityListAsync()
        {
            // delegate the request to the Country Repository
            var response = await Task.Run(() =>
            {
                using (var countryRepository = Lifestyle<string, ICountryRepository>.Current())
                {
                    return countryRepository.Instance.LoadWithActiveCities(new CountryRepositoryLoadWithActiveCitiesRequest());
                }
            });

            // transform result
            return new LoadAllCountryResponse(response.Countries.Select(_ => new CoreClient.Models.Country { Id = _.Key.CountryId, Name = _.Name }).OrderBy(_ => _.Name).ToList());
        }

        /// <summary>
        /// Builds the result locally from the Countries.BE constant, with no server call. The
        /// method contains no await, so the returned task is already complete, and the response's
        /// second argument is null.
        /// </summary>
        public async Task<GetDefaultCountryResponse> GetDefaultCountryAsync()
        {
            return new GetDefaultCountryResponse(new CoreClient.Models.Country()
            {
                Id = Countries.BE.Key.CountryId,
                Name = Countries.BE.Name,
            }, null);
        }

        /// <summary>
        /// Cities are reduced to Id and Name and sorted by Name before the list is returned.
        /// </summary>
        public async System.Threading.Tasks.Task<GetCityListByCountryResponse> GetCityListByCountryIdAsync(GetCityListByCountryRequest request)
        {
            var response = await Task.Run(() =>
            {
                using (var cityRepository = Lifestyle<string, ICityRepository>.Current())
                {
                    return cityRepository.Instance.LoadByCountryId(new CityRepositoryLoadByCountryIdRequest(
                        request.CountryId));
                }
            });

            return new GetCityListByCountryResponse(response.Cities.Select(m => new CoreClient.Models.City { Id = m.CityId, Name = m.CityName }).OrderBy(_ => _.Name).ToList());
        }

        /// <summary>
        /// Reads DefaultCity from the reply directly and copies its id and name into a client City.
        /// </summary>
        public async Task<GetDefaultCityByCountryResponse> GetDefaultCityByCountryIdAsync(GetDefaultCityByCountryRequest request)
        {
            var response = await Task.Run(() =>
            {
                using (var cityRepository = Lifestyle<string, ICityRepository>.Current())
                {
                    return cityRepository.Instance.LoadDefaultByCountry(new CityRepositoryLoadDefaultByCountryRequest(
                        request.CountryId));
                }
            });

            return new GetDefaultCityByCountryResponse(new CoreClient.Models.City { Id = response.DefaultCity.CityId, Name = response.DefaultCity.CityName });
        }

        /// <summary>
        /// Meters are sorted by the raw meter name, not by the formatted text. NameFormatted here
        /// comes from ParkingZoneName rather than ZoneName.
        /// </summary>
        public async System.Threading.Tasks.Task<GetParkingMeterListByCityResponse> GetParkingMeterListByCityAsync(GetParkingMeterListByCityRequest request)
        {
            // delegate the request to the ParkingMeter Repository
            var response = await Task.Run(() =>
            {
                using (var parkingMeterRepository = Lifestyle<string, IParkingMeterRepository>.Current())
                {
                    return parkingMeterRepository.Instance
                        .LoadByCity(new ParkingMeterRepositoryLoadByCityRequest(
                            request.CityId));
                }
            });

            // The repository's meters carry no tariff plan, so the tariff texts stay empty.
            return new GetParkingMeterListByCityResponse(response.ParkingMeters.Select(m => new CoreClient.Models.ParkingMeter
            {
                Id = m.ParkingMeterId,
                Name = m.ParkingMeterName,
                Description = m.ParkingMeterDescription,
                CityName = m.CityName,
                NameFormatted = m.ParkingZoneName,
                NameDescriptionFormatted = string.Format("{0} - {1}", m.ParkingMeterName, m.ParkingMeterDescription)
            }).OrderBy(_ => _.Name).ToList());
        }

        public async Task<GetParkingMeterDefaultByCityResponse> GetParkingMeterDefaultByCityAsync(GetParkingMeterDefaultByCityRequest request)
        {
            var response = await Task.Run(() =>
            {
                using (var parkingMeterRepository = Lifestyle<string, IParkingMeterRepository>.Current())
                {
                    return parkingMeterRepository.Instance.LoadDefaultByCity(new ParkingMeterRepositoryLoadDefaultByCityRequest(
                        request.CityId));
                }
            });

            // When the city has no default meter, the response holds null instead of a meter
            // object.
            if (response.Meter == null)
                return new GetParkingMeterDefaultByCityResponse(null);

            // The repository's meter carries no tariff plan, so the tariff texts stay empty.
            var parkingMeter = new CoreClient.Models.ParkingMeter
            {
                Id = response.Meter.ParkingMeterId,
                Name = response.Meter.ParkingMeterName,
                Description = response.Meter.ParkingMeterDescription,
                CityName = response.Meter.CityName,
                NameFormatted = response.Meter.ParkingZoneName,
                NameDescriptionFormatted = string.Format("{0} - {1}", response.Meter.ParkingMeterName, response.Meter.ParkingMeterDescription)
            };

            return new GetParkingMeterDefaultByCityResponse(parkingMeter);

        }

        #endregion

        #region LicensePlate

        /// <summary>
        /// Lists the current user's plates in the order the repository returns them, each with Id,
        /// raw number, formatted number and country.
        /// </summary>
        public async System.Threading.Tasks.Task<GetPlatesByUserResponse> GetPlatesByUserAsync()
        {
            // delegate the request to the License Plate Repository
            var response = await Task.Run(() =>
            {
                using (var repository = Lifestyle<string, ILicensePlateRepository>.Current())
                {
                    return repository.Instance.LoadByCurrentUser(new LicensePlateRepositoryLoadByCurrentUserRequest());
                }
            });

            return new GetPlatesByUserResponse(response.LicensePlates.Select(m => new CoreClient.Models.LicensePlate
            {
                Id = m.LicensePlateId,
                Number = m.PlateNumber,
                NumberFormatted = m.PlateNumberFormatted,
                CountryId = m.CountryPlateId
            }).ToList());
        }

        public async System.Threading.Tasks.Task<AddPlateResponse> AddPlateAsync(AddPlateRequest request)
        {
            // Only the plate number and its country go to the server; the proxy adds the user
            // token, which tells the server whose plate it is.
            var response = await Task.Run(() =>
            {
                using (var repository = Lifestyle<string, ILicensePlateRepository>.Current())
                {
                    return repository.Instance.Add(new LicensePlateRepositoryAddRequest(
                        request.PlateNumber,
                        request.CountryId));
                }
            });

            // The add response carries no state, so the value is left at the enum default.
            ValidationResultType result = default(ValidationResultType);

            // The response holds the plate read back from the repository.
            return new AddPlateResponse(new CoreClient.Models.LicensePlate
            {
                Id = response.LicensePlate.LicensePlateId,
                Number = response.LicensePlate.PlateNumber,
                NumberFormatted = response.LicensePlate.PlateNumberFormatted,
                CountryId = response.LicensePlate.CountryPlateId
            }, result);
        }

        public async System.Threading.Tasks.Task<DeletePlateResponse> DeletePlateAsync(DeletePlateRequest request)
        {
            // delegate the request to the License Plate Repository
            var response = await Task.Run(() =>
            {
                using (var repository = Lifestyle<string, ILicensePlateRepository>.Current())
                {
                    return repository.Instance.Delete(new LicensePlateRepositoryDeleteRequest(
                        request.PlateId));
                }
            });

            // The delete response carries no state, so the result stays Success.
            var resultType = ValidationResultType.Success;

            // transform result
            return new DeletePlateResponse(
                resultType);
        }

        /// <summary>
        /// Saves the plate under the request's Id and returns the copy from the repository's reply,
        /// whose NumberFormatted comes from that reply rather than from the request.
        /// </summary>
        public async System.Threading.Tasks.Task<SavePlateResponse> SavePlateAsync(SavePlateRequest request)
        {
            // delegate the request to the License Plate Repository
            var response = await Task.Run(() =>
            {
                using (var repository = Lifestyle<string, ILicensePlateRepository>.Current())
                {
                    // Only Id, Number and CountryId go into the domain plate. A null CountryId is
                    // sent as Guid.Empty.
                    return repository.Instance.Save(new LicensePlateRepositorySaveRequest(
                        new Flow.RaltaZo.Domain.Contacts.LicensePlate
                        {
                            LicensePlateId = request.LicensePlate.Id,
                            PlateNumber = request.LicensePlate.Number,
                            CountryPlateId = request.LicensePlate.CountryId ?? Guid.Empty
                        }));
                }
            });

            // transform result
            return new SavePlateResponse(
                new CoreClient.Models.LicensePlate
                {
                    Id = response.LicensePlate.LicensePlateId,
                    Number = response.LicensePlate.PlateNumber,
                    NumberFormatted = response.LicensePlate.PlateNumberFormatted,
                    CountryId = response.LicensePlate.CountryPlateId
                });
        }

        /// <summary>
        /// When the user has no default plate, the response holds null instead of a plate.
        /// </summary>
        public async System.Threading.Tasks.Task<LoadDefaultPlateWithCountryByUserTokenResponse> LoadDefaultPlateWithCountryByUserTokenAsync()
        {
            // delegate the request to the License Plate Repository
            var response = await Task.Run(() =>
            {
                using (var repository = Lifestyle<string, ILicensePlateRepository>.Current())
                {
                    return repository.Instance.LoadDefaultWithCountryByCurrentUser(new LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest());
                }
            });

            // transform result. The default plate carries no id and no formatted number, so the
            // number is shown as it is.
            return new LoadDefaultPlateWithCountryByUserTokenResponse(
                    response.Plate != null
                        ? new CoreClient.Models.LicensePlate
                        {
                            Number = response.Plate.PlateNumber,
                            NumberFormatted = response.Plate.PlateNumber,
                            CountryId = response.Plate.CountryPlateId
                        }
                        : null
                );
        }

        /// <summary>
        /// When the repository returns no plate, the response holds null instead of a client plate.
        /// </summary>
        public async System.Threading.Tasks.Task<LoadPlateByIdResponse> LoadPlateByIdAsync(LoadPlateByIdRequest request)
        {
            // delegate the request to the License Plate Repository
            var response = await Task.Run(() =>
            {
                using (var repository = Lifestyle<string, ILicensePlateRepository>.Current())
                {
                    return repository.Instance.LoadById(new LicensePlateRepositoryLoadByIdRequest(
                        request.LicensePlateId));
                }
            });

            // transform result
            return new LoadPlateByIdResponse(
                response.LicensePlate != null
                    ? new CoreClient.Models.LicensePlate
                    {
                        Id = response.LicensePlate.LicensePlateId,
                        Number = response.LicensePlate.PlateNumber,
                        NumberFormatted = response.LicensePlate.PlateNumberFormatted,
                        CountryId = response.LicensePlate.CountryPlateId
                    }
                    : null);
        }

        #endregion

        #region ParkingSession

        /// <summary>
        /// The plate is sent as a number plus its country id, not as a plate record. The reply's
        /// plate, start time, current time and price are passed through, and its meter is mapped
        /// the same way CheckSessionAsync maps it.
        /// </summary>
        public async System.Threading.Tasks.Task<ParkingSessionStartResponse> StartSessionAsync(ParkingSessionStartRequest request)
        {
            // delegate the request to the ParkingSession Service. The proxy adds the user token.
            var response = await Task.Run(() =>
            {
                using (var parkingSessionLogic = Lifestyle<string, IParkingSessionLogic>.Current())
                {
                    return parkingSessionLogic.Instance.Start(new ParkingSessionLogicStartRequest(
                        request.ParkingMeterId,
                        request.LicensePlate,
                        request.LicensePlateCountryId,
                        request.ParkingSessionOrigin,
                        request.Longitude,
                        request.Latitude));
                }
            });

            // transform result. A refused start carries only the validation result, and no meter.
            return new ParkingSessionStartResponse(
                response.LicensePlate,
                response.StartTime,
                response.CurrentTime,
                response.CurrentPrice,
                response.Meter != null
                    ? new CoreClient.Models.ParkingMeter
                    {
                        Id = response.Meter.ParkingMeterId,
                        Name = response.Meter.ParkingMeterName,
                        Description = response.Meter.ParkingMeterDescription,
                        CityName = response.Meter.CityName,
                        NameFormatted = response.Meter.ZoneName,
                        NameDescriptionFormatted = string.Format("{0} - {1}", response.Meter.ParkingMeterName, response.Meter.ParkingMeterDescription),
                        TarifPlanDescriptionFormatted = response.Meter.TarifPlanDescription,
                        ZoneMaxEndTime = response.Meter.ZoneMaxEndTime
                    }
                    : null,
                response.ValidationResult);
        }

        public async System.Threading.Tasks.Task<CheckSessionResponse> CheckSessionAsync(CheckSessionRequest request)
        {
            // delegate the request to the ParkingSession Service
            var response = await Task.Run(() =>
            {
                using (var parkingSessionLogic = Lifestyle<string, IParkingSessionLogic>.Current())
                {
                    return parkingSessionLogic.Instance.CheckCurrent(new ParkingSessionLogicCheckCurrentRequest());
                }
            });

            // transform result. With no current session the state, the meter, the times and the
            // price are all null.
            var result = response.ParkingSessionState != null && response.ParkingSessionState.Key == ParkingSessionStateKeys.Active;
            var plateNumber = response.LicensePlate;
            var meter = response.Meter != null
                ? new CoreClient.Models.ParkingMeter
                {
                    Id = response.Meter.ParkingMeterId,
                    Name = response.Meter.ParkingMeterName,
                    Description = response.Meter.ParkingMeterDescription,
                    CityName = response.Meter.CityName,
                    NameFormatted = response.Meter.ZoneName,
                    NameDescriptionFormatted = string.Format("{0} - {1}", response.Meter.ParkingMeterName, response.Meter.ParkingMeterDescription),
                    TarifPlanDescriptionFormatted = response.Meter.TarifPlanDescription,
                    ZoneMaxEndTime = response.Meter.ZoneMaxEndTime
                }
                : null;
            
            // Example: a state keyed Active gives true. A null state, or any other key, gives
            // false, while the plate, times, price and meter are passed as they were received.
            return new CheckSessionResponse(
                result,
                plateNumber,
                response.StartTime,
                response.CurrentTime,
                response.CurrentPrice,
                meter);
        }

        /// <summary>
        /// The stop request is empty, so nothing from the client selects the session; only the
        /// validation result comes back.
        /// </summary>
        public async System.Threading.Tasks.Task<ParkingSessionStopResponse> StopSessionAsync()
        {
            // delegate the request to the ParkingSession Service
            var response = await Task.Run(() =>
            {
                using (var parkingSessionLogic = Lifestyle<string, IParkingSessionLogic>.Current())
                {
                    return parkingSessionLogic.Instance.Stop(new ParkingSessionLogicStopRequest());
                }
            });

            // transform result
            return new ParkingSessionStopResponse(
                response.ValidationResult);
        }

        #endregion

        #region Payment
        /// <summary>
        /// Reads every payment method from the repository. LoadPaymentInfoAsync also calls this
        /// method to turn a stored method id into an object.
        /// </summary>
        public async Task<GetPaymentMethodsResponse> GetPaymentMethodsAsync()
        {
            var paymentMethods = new List<CoreClient.Models.PaymentMethod>();

            var response = await Task.Run(() =>
            {
                using (var paymentMethodRepository = Lifestyle<string, IPaymentMethodRepository>.Current())
                {
                    return paymentMethodRepository.Instance.LoadAll(new PaymentMethodRepositoryLoadAllRequest());
                }
            });


            // The domain items are sorted by Name before they are projected, and Id comes from the
            // key's PaymentMethodId.
            paymentMethods.AddRange(response.PaymentMethods.OrderBy(_ => _.Name).Select(_ => new CoreClient.Models.PaymentMethod { Id = _.Key.PaymentMethodId, Name = _.Name }));

            return new GetPaymentMethodsResponse(paymentMethods);
        }

        /// <summary>
        /// Makes two server calls in sequence: first the stored payment info, then the full method
        /// list through GetPaymentMethodsAsync. An id that matches no listed method leaves
        /// PaymentMethod null.
        /// </summary>
        public async System.Threading.Tasks.Task<LoadPaymentInfoResponse> LoadPaymentInfoAsync()
        {
            var response = await Task.Run(() =>
            {
                using (var customerRepository = Lifestyle<string, ICustomerRepository>.Current())
                {
                    return customerRepository.Instance.LoadPaymentInfoByCurrentUser(new CustomerRepositoryLoadPaymentInfoByCurrentUserRequest());
                }
            });

            CreditCardData creditCard = null;

            var paymentMethods = await GetPaymentMethodsAsync();

            // The card data is always returned, as the payment screen reads it. Without a stored
            // card its payment method is null.
            creditCard = new CreditCardData
            {
                ExpirationDate = response.CreditCardExpiryDate.GetValueOrDefault(),
                CardholderName = response.CreditcardHolderName,
                CardNumber = response.CreditCardMask,
                CCV = response.CreditCardCcv,
                PaymentMethod = paymentMethods.PaymentMethods.FirstOrDefault(_ => _.Id == response.PaymentMethodId)
            };


            // ExpirationDate uses GetValueOrDefault, so a missing stored expiry becomes
            // DateTime.MinValue. The response's second argument is null.
            return new LoadPaymentInfoResponse(creditCard, null);
        }

        /// <summary>
        /// ExpirationDate is split into Month and Year, so its day and time never reach the server.
        /// The reply's validation result is the whole response.
        /// </summary>
        public async System.Threading.Tasks.Task<SavePaymentInfoResponse> SavePaymentInfoAsync(SavePaymentInfoRequest request)
        {
            var response = await Task.Run(() =>
            {
                using (var customerRepository = Lifestyle<string, ICustomerRepository>.Current())
                {
                    // Only the masked card number is stored, with the gateway's authorisation
                    // values.
                    return customerRepository.Instance.SavePaymentInfo(new CustomerRepositorySavePaymentInfoRequest(
                        request.PaymentMethodId,
                        request.CardholderName,
                        request.CardNumberMasked,
                        request.ExpirationDate.Month,
                        request.ExpirationDate.Year,
                        request.CCV,
                        request.PaymentAuthorizationTransaction,
                        request.PaymentAuthorizationDate,
                        request.PspReferenceId,
                        request.PaymentToken));
                }
            });


            return new SavePaymentInfoResponse(response.ValidationResult);
        }

        /// <summary>
        /// Registers a card with the gateway and converts the reply. Success returns the gateway's
        /// codes and the reference that was used; any other code returns exactly one error message.
        /// Exceptions from the HTTP exchange or from parsing the reply are not caught here and
        /// surface through the await.
        /// </summary>
        public async Task<RegisterPaymentResponse> RegisterPaymentAsync(RegisterPaymentRequest request, bool failover = false)
        {
            // Every character that is not a digit is removed, so "1234 5678-9012" becomes
            // "123456789012", and spaces or dashes typed by the user never reach the gateway.
            var cardNumberClean = System.Text.RegularExpressions.Regex.Replace(request.CardNumber, @"[^\d]", string.Empty);

            // The UTC time is taken once and reused for the request's date fields, for the REFCL
            // reference and for the time in the response, so all of them agree.
            var currentTime = DateTime.UtcNow;

            // With UpdateCard set, a new reference is always made, even if one was supplied.
            // Otherwise a supplied PspReferenceId is reused, and a null one is replaced by a new
            // Guid.
            var pspReferenceId = request.UpdateCard
                    ? Guid.NewGuid()
                    : request.PspReferenceId ?? Guid.NewGuid();

            // "MMyy" gives two digits of month followed by two digits of year, four characters in
            // all.
            var responseData = await RegisterCard(request.CustomerId, request.CardType.Id, pspReferenceId, cardNumberClean, request.ExpirationDate.ToString("MMyy"), request.CCV, currentTime);
            // This starts empty. The success path returns it empty, and each failure path adds a
            // single message to it.
            var validationResult = new ValidationResult();

            if (responseData != null)
            {
                switch (responseData.PayboxResult)
                {
                    // Only success returns the REFABONNE value as the PSP code, the NUMTRANS
                    // transaction and pspReferenceId; that reference can be passed in again later
                    // as PspReferenceId.
                    case PayboxResultCode.Success:
                        return new RegisterPaymentResponse(responseData.PspCode, currentTime, responseData.PayboxTransaction, validationResult, pspReferenceId);

                    // Each failure case adds one message of Error severity, tagged "PayboxError",
                    // with the localized text that matches the code, and then leaves the switch.
                    case PayboxResultCode.DateInvalid:
                        validationResult.Add(new ValidationMessage(new ValidationMessageKey(), "PayboxError", Strings.PaymentMethodErrorDateInvalid, new Severity(SeverityKeys.Error, "dd")));
                        break;
                    case PayboxResultCode.CardNotAuthorized:
                        validationResult.Add(new ValidationMessage(new ValidationMessageKey(), "PayboxError", Strings.PaymentMethodErrorNotAuthorized, new Severity(SeverityKeys.Error, "dd")));
                        break;
                    case PayboxResultCode.InvalidCardNumber:
                        validationResult.Add(new ValidationMessage(new ValidationMessageKey(), "PayboxError", Strings.PaymentMethodErrorInvalidNumber, new Severity(SeverityKeys.Error, "dd")));
                        break;
                    case PayboxResultCode.CardExpired:
                        validationResult.Add(new ValidationMessage(new ValidationMessageKey(), "PayboxError", Strings.PaymentMethodErrorCardExpired, new Severity(SeverityKeys.Error, "dd")));
                        break;
                    // Any code that is not listed, including a raw numeric value with no enum
                    // member, gets the general error text.
                    default:
                        validationResult.Add(new ValidationMessage(new ValidationMessageKey(), "PayboxError", Strings.PaymentMethodErrorGeneral, new Severity(SeverityKeys.Error, "dd")));
                        break;
                }

                // After a gateway refusal the code and the transaction are empty strings and the
                // reference is null, while the time still records when the attempt was made.
                return new RegisterPaymentResponse(string.Empty, currentTime, string.Empty, validationResult, null);
            }

            // Without a call result, every value except the validation result is null, the time
            // included.
            validationResult.Add(new ValidationMessage(new ValidationMessageKey(), "PayboxError", Strings.PaymentMethodErrorGeneral, new Severity(SeverityKeys.Error, "dd")));

            return new RegisterPaymentResponse(null, null, null, validationResult, null);
        }


        /// <summary>
        /// Posts one form to the gateway URL and parses the reply into a PayboxCall. The REFCL
        /// value joins the customer id, the reference id and the timestamp with slashes: 32 + 1 +
        /// 32 + 1 + 14 gives 80 characters.
        /// </summary>
        private async System.Threading.Tasks.Task<PayboxCall> RegisterCard(Guid customerId,
             Guid paymentMethodId,
             Guid calculatedReferenceId,
             string creditCardNumber,
             string expirationDate,
             string ccvCode,
             DateTime currentTime)
        {
            // The order of this list is the order of the fields in the posted body. SITE and RANG
            // are zero-padded, so a site of 42 is sent as "000042" and a rank of 1 as "001". For
            // REFABONNE and REFPAIE, the "N" form of the customer id, 32 hex digits without
            // hyphens, is cut to its first 12 characters.
            var paramList = new List<KeyValuePair<string, string>>
            {
                // Parameters required at each operation
                new KeyValuePair<string, string>("VERSION", "00104"),
                new KeyValuePair<string, string>("TYPE", "00001"),
                new KeyValuePair<string, string>("SITE", PayboxConstants.SITE.ToString("000000")),
                new KeyValuePair<string, string>("RANG", PayboxConstants.RANK.ToString("000")),
                new KeyValuePair<string, string>("CLE", PayboxConstants.HASH_KEY),
                new KeyValuePair<string, string>("DIVISE", PayboxConstants.CURRENCY),
                new KeyValuePair<string, string>("AUTOSEULE", "O"),

                new KeyValuePair<string, string>("NUMQUESTION", currentTime.ToString("00000000000000")),
                new KeyValuePair<string, string>("DATEQ", currentTime.ToString("dd/MM/yyyy HH:mm:ss")),
                new KeyValuePair<string, string>("DATE3DS", currentTime.ToString("dd/MM/yyyy")),

                new KeyValuePair<string, string>("PORTEUR", creditCardNumber),
                new KeyValuePair<string, string>("DATEVAL", expirationDate),
                new KeyValuePair<string, string>("CVV", ccvCode),

                // URLs 
                new KeyValuePair<string, string>("URLSITE", PayboxConstants.PAGE_GET_RESULT),
                new KeyValuePair<string, string>("URLRETOUR", PayboxConstants.PAGE_RETURN_WEB),
                new KeyValuePair<string, string>("URLREFUS", PayboxConstants.PAGE_RETURN_WEB),

                new KeyValuePair<string, string>("RECPRO", "O"),

                // REFERENCE : Client reference on 12 digits
                new KeyValuePair<string, string>("REFABONNE", customerId.ToString("N").Substring(0, 12)),
                new KeyValuePair<string, string>("REFPAIE", customerId.ToString("N").Substring(0, 12)),

               
                new KeyValuePair<string, string>("REFCL", $"{customerId:N}/{calculatedReferenceId:N}/{currentTime:yyyyMMddHHmmss}"),

                new KeyValuePair<string, string>("ACQ3DS", "O")
            };

            // FormUrlEncodedContent percent-encodes each name and value and joins the pairs with &
            // and =. Only its text is used below, so its own headers are never sent, which is why
            // ContentType is set by hand.
            var requestContent = new FormUrlEncodedContent(paramList);

            var request = (HttpWebRequest)WebRequest.Create(new Uri(PayboxConstants.WEB_SERVICE_URL));

            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            // A new cookie container is made for each call, so no cookies carry over from one
            // registration to the next.
            request.CookieContainer = new CookieContainer();

            // The body has to be fully written and the stream disposed before GetResponseAsync
            // sends the request.
            using (var stream = await request.GetRequestStreamAsync())
            {
                // After percent-encoding the form text contains only ASCII characters, so its
                // ISO-8859-1 bytes stand for the same characters.
                var buffer = Encoding.GetEncoding("ISO-8859-1").GetBytes(await requestContent.ReadAsStringAsync());

                await stream.WriteAsync(buffer, 0, buffer.Length);
            }

            // An HTTP error status makes GetResponseAsync throw a WebException, so such a reply
            // never reaches the parsing below.
            using (var response = await request.GetResponseAsync())
            using (var responseStream = response.GetResponseStream())
            using (var reader = new StreamReader(responseStream))
            {
                // StreamReader is given no encoding here, so it reads UTF-8 unless the reply
                // starts with a byte-order mark.
                var responseData = await reader.ReadToEndAsync();
                // QueryStringAnalyzer.Analyze turns the gateway's reply into a key/value dictionary. Only
                // NUMTRANS, REFABONNE and CODEREPONSE are read from it.
                var returnVariablesDict = QueryStringAnalyzer.Analyze(responseData);

                // A missing NUMTRANS or REFABONNE becomes an empty string, and a missing
                // CODEREPONSE becomes QueryReplyIncoherence. When CODEREPONSE is present, Enum.Parse
                // accepts either a member name or a numeric text. A numeric text with no matching
                // member still parses to that raw value, which RegisterPaymentAsync sends to its
                // general error message. A text that is neither a name nor a number makes
                // Enum.Parse throw.
                return new PayboxCall()
                {
                    PayboxTransaction = returnVariablesDict.ContainsKey("NUMTRANS")
                          ? returnVariablesDict["NUMTRANS"]
                          : string.Empty,
                    PspCode = returnVariablesDict.ContainsKey("REFABONNE")
                          ? returnVariablesDict["REFABONNE"]
                          : string.Empty,
                    PayboxResult = returnVariablesDict.ContainsKey("CODEREPONSE")
                          ? (PayboxResultCode)Enum.Parse(typeof(PayboxResultCode), returnVariablesDict["CODEREPONSE"])
                          : PayboxResultCode.QueryReplyIncoherence,
                };
            }


        }

        /// <summary>
        /// Carries the three parsed reply values from RegisterCard to RegisterPaymentAsync. The
        /// class is private, so nothing outside WebService uses it.
        /// </summary>
        private class PayboxCall
        {
            /// <summary>
            /// Holds the NUMTRANS value from the reply, or an empty string when the reply has none.
            /// </summary>
            public string PayboxTransaction { get; set; }

            /// <summary>
            /// Holds the REFABONNE value from the reply, or an empty string; callers receive it as
            /// the PSP code.
            /// </summary>
            public string PspCode { get; set; }

            /// <summary>
            /// Holds the parsed CODEREPONSE, or QueryReplyIncoherence when the reply carries no
            /// code.
            /// </summary>
            public PayboxResultCode PayboxResult { get; set; }
        }

        #endregion
    }
}
