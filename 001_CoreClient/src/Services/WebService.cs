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
using Flow.RaltaZo.Domain.Contacts.Validations;
using Flow.RaltaZo.Domain.Finance;
using Flow.RaltaZo.Domain.Finance.Validations;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Terminals;
using Flow.RaltaZo.Domain.Terminals.Validations;
using Flow.RaltaZo.Domain.Validations;
using Flow.RaltaZo.Logic.Contacts;
using Flow.RaltaZo.Logic.Finance;
using Flow.RaltaZo.Logic.Payments;
using Flow.RaltaZo.Logic.Security;
using Flow.RaltaZo.Logic.Terminals;
using Flow.RaltaZo.Persistence.Configurations;
using Flow.RaltaZo.Persistence.Contacts;
using Flow.RaltaZo.Persistence.Payments;
using Flow.RaltaZo.Persistence.Terminals;
using Flow.RaltaZo.Services.Security.Authentication;
using Flow.RaltaZo.Wcf;
using CoreClient.Constants;
using CoreClient.Resources;
using Braterio.Framework.Extensions;
using Cirrious.MvvmCross.Plugins.Messenger;
using CoreClient.Messages;
using System.Threading.Tasks;
using Braterio.Framework.Construction;
using ValidationResult = Flow.RaltaZo.Domain.Validations.ValidationResult;
using System.Runtime;


namespace CoreClient.Services
{
    public class WebService : IWebService
    {
        #region Constructors

        public WebService()
        {
            
        }

        #endregion

        #region Authentication

        public async System.Threading.Tasks.Task<LogonResponse> LoginAsync(LogonRequest request)
        {
            // delegate the request to the Authentication Service
            var authenticationLogic =
                CoreClientApplication.Instance.DependencyContainer.Retrieve<IAuthenticationLogic>();
            var response = await authenticationLogic.LogonAsync(_ =>
            {
                // Only the password is protected before it is sent. The username goes through as
                // it is.
                _.Password = Security.Protect(request.Password);
                _.Credentials = new UsernamePassword(request.Username);
            });

            // Starts as Success, so a state not listed in the switch is reported as a successful
            // logon.
            var resultType = LogonResultType.Success;

            // interpret the authentication response
            switch (response.State)
            {
                case Flow.RaltaZo.Logic.Security.AuthenticationLogicLogonResponse.ResponseState.Success:
                    // do nothing
                    break;
                case Flow.RaltaZo.Logic.Security.AuthenticationLogicLogonResponse.ResponseState.AuthenticationFault:
                    resultType = LogonResultType.AuthenticationFault;
                    break;
                case Flow.RaltaZo.Logic.Security.AuthenticationLogicLogonResponse.ResponseState.UnexpectedError:
                    resultType = LogonResultType.UnexpectedError;
                    break;
            }

            // transform result
            var reponse = new LogonResponse(
                resultType,
                response.Token);

            return reponse;
        }

        public async  Task LogoffAsync(LogoffRequest request)
        {
            var authenticationLogic =
                CoreClientApplication.Instance.DependencyContainer.Retrieve<IAuthenticationLogic>();
            var response= await authenticationLogic.LogoffAsync(_ =>
                {
                    _.Token = request.Token;
                });

           
        }

        #endregion

        #region Customers

        public async System.Threading.Tasks.Task<RegisterResponse> RegisterAsync(RegisterRequest request)
        {
            // delegate the request to the Authentication Service
            var authenticationLogic =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<IAuthenticationLogic>();

            var response = await authenticationLogic.RegisterAsync(_ =>
            {
                _.Username = request.Username;
                _.Password =Security.Protect(request.Password);
                _.Return = request.Return;
            });

            var resultType = RegisterResultType.Success;

            // interpret the authentication response
            switch (response.State)
            {
                case AuthenticationLogicRegisterResponse.ResponseState.Success:
                    resultType = RegisterResultType.Success;
                    break;
                case AuthenticationLogicRegisterResponse.ResponseState.ValidationFailure:
                    resultType = RegisterResultType.ValidationFailure;
                    break;
                case AuthenticationLogicRegisterResponse.ResponseState.UnexpectedError:
                    resultType = RegisterResultType.UnexpectedError;
                    break;
            }

            // transform result
            var reponse = new RegisterResponse(
                resultType,
                response.ValidationResult);

            return reponse;
        }

        public async System.Threading.Tasks.Task<AuthenticateResponse> AuthenticateAsync(AuthenticateRequest request)
        {
            // delegate the request to the Authentication Service
            var authenticationLogic =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<IAuthenticationLogic>();

            var response = await authenticationLogic.AuthenticateAsync(_ =>
            {
                _.Token = request.Token;
            });

            // A state not matched below stays Logon, meaning the caller is treated as still signed
            // in.
            var resultType = AuthenticationResultType.Logon;

            // interpret the authentication response
            switch (response.State)
            {
                case AuthenticationLogicAuthenticateResponse.ResponseState.Logon:
                    resultType = AuthenticationResultType.Logon;
                    break;
                case AuthenticationLogicAuthenticateResponse.ResponseState.Logoff:
                    resultType = AuthenticationResultType.Logoff;
                    break;
                case AuthenticationLogicAuthenticateResponse.ResponseState.UnexpectedError:
                    resultType = AuthenticationResultType.UnexpectedError;
                    break;
            }

            // transform result
            var reponse = new AuthenticateResponse(
                resultType);

            return reponse;
        }

        public async System.Threading.Tasks.Task<ChangePasswordResponse> ChangePasswordAsync(ChangePasswordRequest request)
        {
            // delegate the request to the Authentication Service
            var authenticationLogic =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<IAuthenticationLogic>();

            var response = await authenticationLogic.ChangePasswordAsync(_ =>
            {
                _.CurrentPassword = request.CurrentPassword;
                _.NewPassword = request.NewPassword;
                _.Token = request.Token;
            });

            // transform result
            var reponse = new ChangePasswordResponse(
                response.ValidationResult);

            return reponse;
        }

        public async System.Threading.Tasks.Task<VerifyAccountResponse> VerifyAccountAsync(VerifyAccountRequest request)
        {
            // delegate the request to the Authentication Service
            var authenticationLogic =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<IAuthenticationLogic>();

            var response = await authenticationLogic.ConfirmRegistrationAsync(_ =>
            {
                _.Token = request.Token;
                _.ConfirmationCode = request.ConfirmationCode;
            });


            var resultType = VerifyAccountResultType.Success;
            // Validation details are returned only for ValidationFailure. Success and
            // UnexpectedError return null.
            ValidationResult validations = null;

            // interpret the authentication response
            switch (response.State)
            {
                case Flow.RaltaZo.Logic.Security.AuthenticationLogicConfirmRegistrationResponse.ResponseState.Success:
                    resultType = VerifyAccountResultType.Success;
                    break;
                case Flow.RaltaZo.Logic.Security.AuthenticationLogicConfirmRegistrationResponse.ResponseState.ValidationFailure:
                    resultType = VerifyAccountResultType.ValidationFailure;
                    validations = response.ValidationResult;
                    break;
                case Flow.RaltaZo.Logic.Security.AuthenticationLogicConfirmRegistrationResponse.ResponseState.UnexpectedError:
                    resultType = VerifyAccountResultType.UnexpectedError;
                    break;
            }

            // transform result
            var reponse = new VerifyAccountResponse(
                resultType,
                validations);

            return reponse;
        }

        public async System.Threading.Tasks.Task<ResetPasswordResponse> ResetPasswordAsync(ResetPasswordRequest request)
        {
            // delegate the request to the Authentication Service
            var authenticationLogic =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<IAuthenticationLogic>();

            var response = await authenticationLogic.ForgotPasswordAsync(_ =>
            {
                _.Username = request.UserName;
            });

            var resultType = ResetPasswordResultType.Success;
            // Unlike account verification, Success also returns the validation result, so the
            // caller can show messages from a successful reset.
            ValidationResult validations = null;

            // interpret the authentication response
            switch (response.State)
            {
                case AuthenticationLogicForgotPasswordResponse.ResponseState.Success:
                    resultType = ResetPasswordResultType.Success;
                    validations = response.ValidationResult;
                    break;
                case AuthenticationLogicForgotPasswordResponse.ResponseState.ValidationFailure:
                    resultType = ResetPasswordResultType.ValidationFailure;
                    validations = response.ValidationResult;
                    break;
                case AuthenticationLogicForgotPasswordResponse.ResponseState.UnexpectedError:
                    resultType = ResetPasswordResultType.UnexpectedError;
                    break;
            }

            // transform result
            var reponse = new ResetPasswordResponse(
                resultType,
                validations);

            return reponse;
        }

        #endregion

        #region Accounts

        public async System.Threading.Tasks.Task<UpdateAccountResponse> SaveAccountAsync(UpdateAccountRequest request)
        {
            // delegate the request to the Customer Repository
            var authenticationLogic =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<ICustomerRepository>();

            var response = await authenticationLogic.SaveAsync(_ =>
            {
                // A new Customer object is built from the request's id and four profile fields.
                // Only these fields are sent to SaveAsync.
                var customer = new Customer(new CustomerKey(request.CustomerId));
                customer.FirstName = request.FirstName;
                customer.LastName = request.LastName;
                customer.CellPhone = request.CellPhone;
                customer.BirthDate = request.BirthDate;



                _.Token = request.Token;
                _.Customer = customer;
            });

            // transform result
            var reponse = new UpdateAccountResponse(
                response.ValidationResult);

            return reponse;
        }

        public async System.Threading.Tasks.Task<LoadAccountResponse> LoadAccountAsync(LoadAccountRequest request)
        {
            // delegate the request to the Customer Repository
            var authenticationLogic =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<ICustomerRepository>();

            var response = await authenticationLogic.LoadByUserAccountIdAsync(_ =>
            {
                _.Token = request.Token;
            });

            // transform result

            var user = new User
            {
                CustomerKey = response.Customer.Key.CustomerId,
                Token = request.Token,
                IsActive = response.Customer.IsActive,
                BirthDate = response.Customer.BirthDate,
                FirstName = response.Customer.FirstName,
                LastName = response.Customer.LastName,
                CellPhone = response.Customer.CellPhone
            };

            var reponse = new LoadAccountResponse(user);

            return reponse;
        }

        #endregion

        #region Appsettings

        public async Task<AppSettingsRepositoryLoadAllAppSettingsResponse> LoadAllAppSettingsAsync()
        {
            var response = await
                CoreClientApplication.Instance
                .DependencyContainer
                .Retrieve<IAppSettingsRepository>()
                .LoadAllAppSettingsAsync(_ => { });

            return response;
        }

        #endregion

        #region ParkingMeter

        public async System.Threading.Tasks.Task<ParkingMeterByIdResponse> GetParkingMeterById(ParkingMeterByIdRequest request)
        {
            // delegate the request to the ParkingMeter Logic
            var parkingMeterLogic =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<IParkingMeterLogic>();

            var response = await parkingMeterLogic.LoadWithTariffPlanByParkingMeterIdAsync(_ =>
            {
                _.ParkingMeterId = request.ParkingMeterId;

            });

            // transform result

            var parkingMeter = new CoreClient.Models.ParkingMeter
            {
                ParkingMeterId = response.ParkingMeter.Key.ParkingMeterId,
                Name = response.ParkingMeter.Name,
                Description = response.ParkingMeter.Description,
                CityId = response.ParkingMeter.CityMunicipalities.Key.CityId,
                TariffPlan = new TariffPlan
                {
                    MinimumParkingDurationInMinutes = response.ParkingMeter.TariffPlan.MinimumParkingDurationInMinutes,
                    StopDateTime = response.ParkingMeter.TariffPlan.StopDateTime,
                    StartDateTime = response.ParkingMeter.TariffPlan.StartDateTime,
                    HolidayStartDateTime = response.ParkingMeter.TariffPlan.HolidayStartDateTime,
                    HolidayStopDateTime = response.ParkingMeter.TariffPlan.HolidayStopDateTime,
                    ParkingFee =
                        response.ParkingMeter.TariffPlan.ParkingFees.Select(_ => (CoreClient.Models.ParkingFee)_)
                        .ToList()
                }
            };

            var reponse = new ParkingMeterByIdResponse(parkingMeter);

            return reponse;
        }

        public async System.Threading.Tasks.Task<ParkingMetersByGeopositionResponse> GetParkingMeterByGeolocation(ParkingMetersByGeopositionRequest request)
        {
            // delegate the request to the ParkingMeter Logic
            var parkingMeterRepository =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<IParkingMeterLogic>();

            var response = await parkingMeterRepository.LocateNearestWithTarifPlanByGeoLocation(_ =>
            {
                _.Accuracy = request.Accuracy;
                _.Latitude = request.Latitude;
                _.Longitude = request.Longitude;
                _.MaximumDistanceInMeters = request.MaximumDistanceInMeters;
            });

            // transform result

            var response2 = new ParkingMetersByGeopositionResponse(response.ParkingMeterList.Select(_ => (CoreClient.Models.ParkingMeter)_).ToList());

            return response2;
        }

        public async System.Threading.Tasks.Task<UserHistoryResponse> GetParkingHistoryByCurrentUserAsync()
        {
            var parkingSessionHistoryRepository =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<IParkingSessionHistoryRepository>();

            var response =
                await parkingSessionHistoryRepository.GetByCurrentUserAsync(_ => { });

            return new UserHistoryResponse(response.ParkingSessionList.Select(_ => (CoreClient.Models.ParkingSessionHistory)_).ToList());
        }

        public async System.Threading.Tasks.Task<GetParkingHistoryParkingByPeriodResponse> GetParkingHistoryParkingByPeriod(GetParkingHistoryParkingByPeriodRequest request)
        {
            // delegate the request to the Parking Session History Repository
            var parkingSessionHistoryRepository =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<IParkingSessionHistoryRepository>();

            var response = await parkingSessionHistoryRepository.GetByPeriodAsync(_ =>
            {
            });

            // transform result

            var response2 = new GetParkingHistoryParkingByPeriodResponse(response.ParkingSessionList.Select(_ => (CoreClient.Models.ParkingSessionHistory)_).ToList());

            return response2;
        }

        #endregion

        #region Territorial

        public async System.Threading.Tasks.Task<LoadAllCountryResponse> GetCountryListAsync()
        {
            // delegate the request to the Country Repository
            var authenticationLogic =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<ICountryRepository>();

            var response = await authenticationLogic.LoadAllAsync(_ =>
            {
            });

            // Countries are sorted by name after the conversion, so the order follows the client
            // model's Name.
            var response2 = new LoadAllCountryResponse(response.CountryList.Select(_ => (CoreClient.Models.Country)_).OrderBy(_ => _.Name).ToArray());

            // transform result
            return response2;
        }

        public async System.Threading.Tasks.Task<LoadAllCountryResponse> GetCountryWithActiveCityListAsync()
        {
            // delegate the request to the Country Repository
            var authenticationLogic =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<ICountryRepository>();

            var response = await authenticationLogic.LoadWithActiveCitiesAsync(_ =>
            {
            });

            var response2 = new LoadAllCountryResponse(response.CountryList.Select(_ => (CoreClient.Models.Country)_).OrderBy(_ => _.Name).ToArray());

            // transform result
            return response2;
        }

        public async Task<GetDefaultCountryResponse> GetDefaultCountryAsync()
        {
            // No repository call is made here. The default country is always BE from the Countries
            // set, and the second argument is null.
            var retorno = new GetDefaultCountryResponse(new CoreClient.Models.Country()
            {
                Id = Countries.BE.Key.CountryId,
                Name = Countries.BE.Name,
            }, null);

            return retorno;
        }

        public async System.Threading.Tasks.Task<GetCityListByCountryResponse> GetCityListByCountryIdAsync(GetCityListByCountryRequest request)
        {
            var cityRepository =
                CoreClientApplication.Instance
                .DependencyContainer
                .Retrieve<ICityRepository>();

            var response =
                await cityRepository.LoadByCountryIdAsync(_ =>
                {
                    _.CountryId = request.CountryId;
                });

            var response2 = new GetCityListByCountryResponse(response.CityList.Select(m => (CoreClient.Models.City)m).OrderBy(_ => _.Name).ToArray());

            return response2;
        }

        public async Task<GetDefaultCityByCountryResponse> GetDefaultCityByCountryIdAsync(GetDefaultCityByCountryRequest request)
        {
            var cityRepository =
                CoreClientApplication.Instance.DependencyContainer.Retrieve<ICityRepository>();

            var response = await cityRepository.LoadDefaultByCountryAsync(_ =>
                {
                    _.CountryId = request.CountryId;
                });

            var response2 = new GetDefaultCityByCountryResponse((CoreClient.Models.City)response.City);

            return response2;
        }

        public async System.Threading.Tasks.Task<GetParkingMeterListByCityResponse> GetParkingMeterListByCityAsync(GetParkingMeterListByCityRequest request)
        {
            // delegate the request to the ParkingMeter Repository
            var parkingMeterRepository =
                CoreClientApplication.Instance
                .DependencyContainer
                .Retrieve<IParkingMeterRepository>();

            var response = await parkingMeterRepository
                .LoadByCityAsync(_ =>
                {
                    // Round-trips the id through its text form. Guid.Parse throws if that text is
                    // not a valid Guid.
                    _.CityId = Guid.Parse(request.CityId.ToString());
                });

            var response2 = new GetParkingMeterListByCityResponse(response.ParkingMeterList.Select(m => (CoreClient.Models.ParkingMeter)m).OrderBy(_ => _.Name).ToArray());
            return response2;
        }

        public async Task<GetParkingMeteDefaultByCityResponse> GetParkingMeteDefaultByCityAsync(GetParkingMeteDefaultByCityRequest request)
        {
            var parkingMeterRepository = CoreClientApplication.Instance
                .DependencyContainer
                .Retrieve<IParkingMeterRepository>();


            var response = await parkingMeterRepository.LoadDefaultByCityAsync(_ =>
            {
                _.CityId = request.CityId;
            });

            // No default meter for the city gives a response holding null rather than an error.
            if (response.ParkingMeter == null)
                return new GetParkingMeteDefaultByCityResponse(null);

            var parkingMeter = new CoreClient.Models.ParkingMeter
            {
                ParkingMeterId = response.ParkingMeter.Key.ParkingMeterId,
                Name = response.ParkingMeter.Name,
                Description = response.ParkingMeter.Description,
                CityId = response.ParkingMeter.CityMunicipalities.Key.CityId,
                TariffPlan = new TariffPlan
                {
                    MinimumParkingDurationInMinutes = response.ParkingMeter.TariffPlan.MinimumParkingDurationInMinutes,
                    StopDateTime = response.ParkingMeter.TariffPlan.StopDateTime,
                    StartDateTime = response.ParkingMeter.TariffPlan.StartDateTime,
                    HolidayStartDateTime = response.ParkingMeter.TariffPlan.HolidayStartDateTime,
                    HolidayStopDateTime = response.ParkingMeter.TariffPlan.HolidayStopDateTime,
                    ParkingFee =
                        response.ParkingMeter.TariffPlan.ParkingFees.Select(_ => (CoreClient.Models.ParkingFee)_)
                        .ToList()
                }
            };

            var response2 = new GetParkingMeteDefaultByCityResponse(parkingMeter);

            return response2;

        }

        #endregion

        #region LicensePlate

        public async System.Threading.Tasks.Task<GetPlatesByUserResponse> GetPlatesByUserAsync()
        {
            // delegate the request to the License Plate Repository
            var repository =
                CoreClientApplication.Instance
                .DependencyContainer
                .Retrieve<ILicensePlateRepository>();

            var response =
                await repository.LoadByCurrentUserAsync(_ => { });

            return new GetPlatesByUserResponse(response.LicensePlateList.Select(m => (CoreClient.Models.LicensePlate)m).ToArray());
        }

        public async System.Threading.Tasks.Task<AddPlateResponse> AddPlateAsync(AddPlateRequest request)
        {
            var response = await CoreClientApplication.Instance
                .DependencyContainer
                .Retrieve<ILicensePlateRepository>().AddAsync(_ =>
                {
                    _.Customer = new Customer(new CustomerKey(request.CustomerId));
                    _.CountryId = request.CountryId;
                    // Every added plate gets the fixed name "Barro" and a local-time Timestamp.
                    // The name can be changed later through SavePlateAsync.
                    _.Name = "Barro";
                    _.PlateNumber = request.Number;
                    _.Timestamp = DateTime.Now;
                });

            // The value is left at the enum default if the state is not one of the three cases
            // below.
            ValidationResultType result = default(ValidationResultType);

            switch (response.State)
            {
                case LicensePlateRepositoryAddResponse.ResponseState.Success:
                    result = ValidationResultType.Success;
                    break;
                case LicensePlateRepositoryAddResponse.ResponseState.ValidationFailure:
                    result = ValidationResultType.ValidationFailure;
                    break;
                case LicensePlateRepositoryAddResponse.ResponseState.UnexpectedError:
                    result = ValidationResultType.UnexpectedError;
                    break;
            }

            // The response echoes the number from the request, not a value read back from the
            // repository.
            var retorno = new AddPlateResponse(result, request.Number);

            return retorno;
        }

        public async System.Threading.Tasks.Task<DeletePlateResponse> DeletePlateAsync(DeletePlateRequest request)
        {
            // delegate the request to the License Plate Repository
            var repository =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<ILicensePlateRepository>();

            var response =
                await repository.DeleteAsync(_ =>
                {
                    _.LicensePlateAccountId = request.LicensePlateId;
                    _.CustomerId = request.CustomerId;
                });

            var resultType = DeleteResultType.Success;

            // interpret the licenseplate repository response
            switch (response.State)
            {
                case LicensePlateRepositoryDeleteResponse.ResponseState.Success:
                    resultType = DeleteResultType.Success;
                    break;
                case LicensePlateRepositoryDeleteResponse.ResponseState.ValidationFailure:
                    resultType = DeleteResultType.ValidationFailure;
                    break;
                case LicensePlateRepositoryDeleteResponse.ResponseState.UnexpectedError:
                    resultType = DeleteResultType.UnexpectedError;
                    break;
            }

            // transform result
            var reponse = new DeletePlateResponse(
                resultType);

            return reponse;
        }

        public async System.Threading.Tasks.Task<SavePlateResponse> SavePlateAsync(SavePlateRequest request)
        {
            // delegate the request to the License Plate Repository
            var repository =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<ILicensePlateRepository>();

            var response =
                await repository.SaveAsync(_ =>
                {
                    _.LicensePlate =
                        new Flow.RaltaZo.Domain.Contacts.LicensePlate(new LicensePlateKey(request.LicensePlateId,
                            new Flow.RaltaZo.Domain.Contacts.Customer.CustomerKey(request.CustomerId)))
                        {
                            PlateNumber = request.LicensePlateNumber,
                            Name = request.LicensePlateName
                        };
                });

            var resultType = ValidationResultType.Success;

            // interpret the licenseplate repository response
            switch (response.State)
            {
                case LicensePlateRepositorySaveResponse.ResponseState.Success:
                    resultType = ValidationResultType.Success;
                    break;
                case LicensePlateRepositorySaveResponse.ResponseState.ValidationFailure:
                    resultType = ValidationResultType.ValidationFailure;
                    break;
                case LicensePlateRepositorySaveResponse.ResponseState.UnexpectedError:
                    resultType = ValidationResultType.UnexpectedError;
                    break;
            }

            // transform result
            var reponse = new SavePlateResponse(
                resultType, new CoreClient.Models.LicensePlate(request.CustomerId, request.LicensePlateId, request.LicensePlateNumber, request.LicensePlateName));

            return reponse;
        }

        public async System.Threading.Tasks.Task<LoadDefaulPlateWithCountryByUserTokenResponse> LoadDefaulPlateWithCountryByUserTokenTokenAsync()
        {
            // delegate the request to the License Plate Repository
            var repository =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<ILicensePlateRepository>();

            var response = await repository.LoadDefaultWithCountryByCurrentUserAsync(_ =>
            {
            });

            // transform result
            var reponse = new LoadDefaulPlateWithCountryByUserTokenResponse(
                    response.LicensePlate?.Key.CustomerKey.CustomerId,
                    response.LicensePlate?.Key.LicensePlateId,
                    response.LicensePlate?.PlateNumber,
                    response.LicensePlate?.Name,
                    response.Country?.Key.CountryId,
                    response.Country?.Name,
                    response.Country?.Language.Key.LanguageId
                );
            

            return reponse;
        }

        public async System.Threading.Tasks.Task<LoadPlateByIdResponse> LoadPlateByIdAsyncAsync(LoadPlateByIdRequest request)
        {
            // delegate the request to the License Plate Repository
            var repository =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<ILicensePlateRepository>();

            var response = await repository.LoadByIdAsync(_ =>
            {
                _.LicensePlateId = request.LicensePlateId;
            });

            // transform result
            var reponse = new LoadPlateByIdResponse(
                response.LicensePlate != null
                    ? new CoreClient.Models.LicensePlate(
                        response.LicensePlate.Key.CustomerKey.CustomerId,
                        response.LicensePlate.Key.LicensePlateId,
                        response.LicensePlate.PlateNumber,
                        response.LicensePlate.Name)
                    : null);

            return reponse;
        }

        #endregion

        #region ParkingSession

        public async System.Threading.Tasks.Task<ParkingSessionStartResponse> StartSessionAsync(ParkingSessionStartRequest request)
        {
            // delegate the request to the ParkingSession Service
            var parkingSessionLogic =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<IParkingSessionLogic>();

            var response = await parkingSessionLogic.StartAsync(_ =>
            {
                _.PlateNumber = request.PlateNumber;
                _.Token = request.Token;
                _.ParkingMeterUId = request.ParkingMeterUId;
                _.ParkingSessionId = request.ParkingSessionId;
                _.ParkingStartRealTime = request.ParkingStartRealTime;
                _.KilometersBeforeReturn = request.KilometersBeforeReturn;
            });

            // transform result
            DateTime? parkingExpireRealTime = null;

            if (response.ParkingExpireRealTime.HasValue)
            {
                // The logic layer's expiry time is turned into local time before it reaches the
                // caller. CheckSessionAsync passes its expiry through without this conversion.
                parkingExpireRealTime = response.ParkingExpireRealTime.Value.ToLocalTime();
            }
            

            // Every state other than Success is reported as UnexpectedError. The expiry time and
            // correlation id are still passed through for those states.
            var reponse = new ParkingSessionStartResponse(
                response.State == ParkingSessionLogicStartResponse.ResponseState.Success ? ParkingSessionStartResultType.Success : ParkingSessionStartResultType.UnexpectedError,
                parkingExpireRealTime,
                response.ParkingCorrelationId);

            return reponse;
        }

        public async System.Threading.Tasks.Task<CheckSessionResponse> CheckSessionAsync(CheckSessionRequest request)
        {
            // delegate the request to the ParkingSession Service
            var parkingSessionLogic =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<IParkingSessionLogic>();

            var response = await parkingSessionLogic.CheckCurrentAsync(_ =>
            {
            });

            // transform result
            var result = response.State != ParkingSessionLogicCheckCurrentResponse.ResponseState.UnexpectedError ? response.CheckSessionResultType : CheckSessionStatusResult.TechnicalError;
            var parkingExpireRealTime = response.ParkingExpireRealTime;
            var isStoppable = response.IsStoppable;
            var isExtensible = response.IsExtensible;
            var plateNumber = response.PlateNumber;
            var parkingMeterScratchCode = response.ParkingMeterScratchCode;
            
            var reponse = new CheckSessionResponse(
                result,
                parkingExpireRealTime,
                isStoppable,
                isExtensible,
                plateNumber,
                parkingMeterScratchCode);

            return reponse;
        }

        public async System.Threading.Tasks.Task<ParkingSessionStopResponse> StopSessionAsync()
        {
            // delegate the request to the ParkingSession Service
            var parkingSessionLogic =
                CoreClientApplication.Instance.DependencyContainer
                .Retrieve<IParkingSessionLogic>();

            var response = await parkingSessionLogic.StopAsync(_ =>
            {
            });

            // transform result
            var reponse = new ParkingSessionStopResponse(
                response.State == ParkingSessionLogicStopResponse.ResponseState.Success ? ParkingSessionStopResultType.Success : ParkingSessionStopResultType.GeneralProblem);

            return reponse;
        }

        #endregion

        #region Payment
        public async Task<GetPaymentMethodsResponse> GetPaymentMethodsAsync()
        {
            var responseFormat = new List<CoreClient.Models.PaymentMethod>();

            var customerRepository = CoreClientApplication.Instance.DependencyContainer
                .Retrieve<IPaymentMethodRepository>();

            var response = await customerRepository.LoadAllAsync(_ => { });


            // Methods are sorted by name before the conversion.
            responseFormat.AddRange(response.PaymentMethodList.OrderBy(_ => _.Name).Select(_ => (CoreClient.Models.PaymentMethod)_));

            return new GetPaymentMethodsResponse(responseFormat.ToArray());
        }

        public async System.Threading.Tasks.Task<LoadPaymentInfoResponse> LoadPaymentInfoAsync()
        {
            var customerRepository = CoreClientApplication.Instance.DependencyContainer
                .Retrieve<ICustomerRepository>();

            var response = await customerRepository.LoadPaymentInfoByCurrentUserAsync(_ =>
            {
            });

            CreditCardData creditCard = null;

            // Payment methods are loaded on every call so the stored PaymentMethodId can be
            // matched. FirstOrDefault leaves PaymentMethod null when there is no match.
            var paymentMethod = await GetPaymentMethodsAsync();

            // A null CardNumber is taken to mean no stored card, and the response then carries a
            // null card.
            if (response.CardNumber != null)
            {
       
                creditCard = new CreditCardData
                {
                    ExpireMonth = response.ExpireMonth,
                    ExpireYear = response.ExpireYear,
                    HolderName = response.HolderName,
                    GsmTelephone = response.GsmNumber,
                    LastCardNumberDigits = response.CardNumber,
                    PaymentMethod = paymentMethod.PaymentMethodList.FirstOrDefault(_ => _.Id == response.PaymentMethodId)
                };
            }


            return new LoadPaymentInfoResponse(creditCard, null);
        }

        public async System.Threading.Tasks.Task<SavePaymentInfoResponse> SavePaymentInfoAsync(SavePaymentInfoRequest request)
        {
            var customerRepository = CoreClientApplication.Instance.DependencyContainer
                .Retrieve<ICustomerRepository>();

            var response = await customerRepository.SavePaymentInfoAsync(
                _ =>
                {
                    var creditCard = request.CreditCard;
                    // When no card is given, the save still runs, with none of the card fields
                    // set.
                    if (creditCard != null)
                    {
                        _.HolderName = request.CreditCard.HolderName;
                        _.CardNumber = request.CreditCard.LastCardNumberDigits;
                        _.ExpireMonth = request.CreditCard.ExpireMonth;
                        _.ExpireYear = request.CreditCard.ExpireYear;
                

                    }

                    return;
                });


            return new SavePaymentInfoResponse();
        }

        public async Task<RegisterPaymentResponse> RegisterPaymentAsync(RegisterPaymentRequest request, bool failover = false)
        {
            // Strips every non-digit before the number goes to the gateway, so "4111 1111-1111
            // 1111" is sent as "4111111111111111". A null CardNumber makes Regex.Replace throw
            // before any call is made.
            var cardNumberClean = System.Text.RegularExpressions.Regex.Replace(request.CardNumber, @"[^\d]", string.Empty);

            var currentTime = DateTime.UtcNow;

            // Updating a card always uses a fresh reference. Otherwise the caller's PspReferenceId
            // is reused, and a new one is made only when it is null. On success this value is
            // handed back in the response, so the caller can keep it.
            var pspReferenceId = request.UpdateCard
                    ? Guid.NewGuid()
                    : request.PspReferenceId ?? Guid.NewGuid();

            // The one UTC timestamp is passed to the gateway call and also returned in the
            // response. Both therefore carry the same instant.
            var responseData = await RegisterCard(request.CustomerId, request.CardType.Id, pspReferenceId, cardNumberClean, request.ExpirationDate, request.CCV, currentTime);
            var validationText = new ValidationResult();

            // A null result leads to the general error response below, with null code, time and
            // reference. A non-null result with a failure code still carries currentTime but has
            // empty strings for the code and transaction.
            if (responseData != null)
            {
                switch (responseData.PayboxResult)
                {
                    // Only Success returns straight from the switch. Every other code adds one
                    // error message and falls through to the error response, whose reference is
                    // null.
                    case PayboxResultCode.Success:
                        return new RegisterPaymentResponse(responseData.PspCode, currentTime, responseData.PayboxTransaction, validationText, pspReferenceId);

                    case PayboxResultCode.InvalidDate:
                        validationText.Add(new ValidationMessage(new ValidationMessageKey(), "PayboxError", Strings.PaymentMethodErrorDateInvalid, new Severity(SeverityKeys.Error, "dd")));
                        break;
                    case PayboxResultCode.NotAuthorized:
                        validationText.Add(new ValidationMessage(new ValidationMessageKey(), "PayboxError", Strings.PaymentMethodErrorNotAuthorized, new Severity(SeverityKeys.Error, "dd")));
                        break;
                    case PayboxResultCode.InvalidCardNumber:
                        validationText.Add(new ValidationMessage(new ValidationMessageKey(), "PayboxError", Strings.PaymentMethodErrorInvalidNumber, new Severity(SeverityKeys.Error, "dd")));
                        break;
                    case PayboxResultCode.CardExpired:
                        validationText.Add(new ValidationMessage(new ValidationMessageKey(), "PayboxError", Strings.PaymentMethodErrorCardExpired, new Severity(SeverityKeys.Error, "dd")));
                        break;
                    default:
                        validationText.Add(new ValidationMessage(new ValidationMessageKey(), "PayboxError", Strings.PaymentMethodErrorGeneral, new Severity(SeverityKeys.Error, "dd")));
                        break;
                }

                var respErrorFunc = new RegisterPaymentResponse(string.Empty, currentTime, string.Empty, validationText, null);

                return respErrorFunc;
            }

            validationText.Add(new ValidationMessage(new ValidationMessageKey(), "PayboxError", Strings.PaymentMethodErrorGeneral, new Severity(SeverityKeys.Error, "dd")));

            var respError = new RegisterPaymentResponse(null, null, null, validationText, null);

            return respError;
        }


        private async System.Threading.Tasks.Task<PayboxCall> RegisterCard(Guid customerId,
             Guid paymentMethodId,
             Guid calculatedReferenceId,
             string creditCardNumber,
             string expirationDate,
             string ccvCode,
             DateTime currentTime)
        {
            // Builds the form fields for one card-registration call to the payment gateway.
            // AUTOSEULE and RECPRO are both "O", and every call sends the fixed VERSION "00104"
            // and TYPE "00001". SITE is zero-padded to six digits and RANG to three, so a SITE of
            // 1234 is sent as "001234" and a RANG of 7 as "007".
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
                new KeyValuePair<string, string>("DATEQ", currentTime.ToString("dd/MM/yyyy hh:mm:ss")),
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

            var requestContent = new FormUrlEncodedContent(paramList);

            var request = (HttpWebRequest)WebRequest.Create(new Uri(PayboxConstants.WEB_SERVICE_URL));

            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.CookieContainer = new CookieContainer();

            using (var stream = await request.GetRequestStreamAsync())
            {
                // The form body is re-encoded as ISO-8859-1 before it is written, to match the
                // declared form content type. The body is written first, and the response is read
                // only after the request stream is closed.
                var buffer = Encoding.GetEncoding("ISO-8859-1").GetBytes(await requestContent.ReadAsStringAsync());

                await stream.WriteAsync(buffer, 0, buffer.Length);
            }

            using (var response = await request.GetResponseAsync())
            using (var responseStream = response.GetResponseStream())
            using (var reader = new StreamReader(responseStream))
            {
                var responseData = await reader.ReadToEndAsync();
                // SplitParameters turns the gateway's reply into a key/value dictionary. Only
                // NUMTRANS, REFABONNE and CODEREPONSE are read from it.
                var returnVariablesDict = responseData.SplitParameters();

                // A missing NUMTRANS or REFABONNE becomes an empty string, and a missing
                // CODEREPONSE becomes TechnicalError. When CODEREPONSE is present, Enum.Parse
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
                          : PayboxResultCode.TechnicalError,
                };
            }


        }

        private class PayboxCall
        {
            public string PayboxTransaction { get; set; }

            public string PspCode { get; set; }

            public PayboxResultCode PayboxResult { get; set; }
        }

        #endregion
    }
}
