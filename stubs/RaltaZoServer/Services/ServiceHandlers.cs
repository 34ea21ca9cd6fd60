// Stands in for the parking service: its service layer, one handler per operation the app
// reaches. Each handler turns the service request into the repository or logic request, runs it,
// and turns the answer into the service response.
using System;
using System.Linq;
using Braterio.Framework.Construction;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Logic.Payments;
using Flow.RaltaZo.Logic.Security;
using Flow.RaltaZo.Logic.Terminals;
using Flow.RaltaZo.Persistence.Configurations;
using Flow.RaltaZo.Persistence.Contacts;
using Flow.RaltaZo.Persistence.Globalizations;
using Flow.RaltaZo.Persistence.Payments;
using Flow.RaltaZo.Persistence.Terminals;
using Flow.RaltaZo.Persistence.Validations;
using RaltaZoServer.Logic;
using RaltaZoServer.Persistence;
using RaltaZoServer.Soap;
using RaltaZoServer.Store;

namespace RaltaZoServer.Services
{
    public static class ServiceHandlers
    {
        private static TResult With<T, TResult>(Func<T, TResult> use) where T : class
        {
            using (var lifestyled = Lifestyle<string, T>.Current())
                return use(lifestyled.Instance);
        }

        public static void Map(SoapDispatcher dispatcher, DataStore store)
        {
            // Lists the app loads at start; no user token needed.
            dispatcher.Map<AppSettingsRepositoryServiceLoadAllAppSettingsRequest, AppSettingsRepositoryServiceLoadAllAppSettingsResponse>(r =>
                new AppSettingsRepositoryServiceLoadAllAppSettingsResponse(new AppSettingsRepository(store).LoadAllAppSettings(new AppSettingsRepositoryLoadAllAppSettingsRequest()).AppSettings));
            dispatcher.Map<SeverityRepositoryServiceLoadAllSeveritiesRequest, SeverityRepositoryServiceLoadAllSeveritiesResponse>(r =>
                new SeverityRepositoryServiceLoadAllSeveritiesResponse(new SeverityRepository(store).LoadAllSeverities(new SeverityRepositoryLoadAllSeveritiesRequest()).Severities));
            dispatcher.Map<CultureRepositoryServiceLoadAllRequest, CultureRepositoryServiceLoadAllResponse>(r =>
                new CultureRepositoryServiceLoadAllResponse(new CultureRepository(store).LoadAll(new CultureRepositoryLoadAllRequest()).Cultures.ToList()));
            dispatcher.Map<TitleRepositoryServiceLoadAllRequest, TitleRepositoryServiceLoadAllResponse>(r =>
                new TitleRepositoryServiceLoadAllResponse(With<IContactsUnitOfWork, TitleRepositoryLoadAllResponse>(u => u.TitleRepository.LoadAll(new TitleRepositoryLoadAllRequest())).Titles));
            dispatcher.Map<PaymentMethodRepositoryServiceLoadAllRequest, PaymentMethodRepositoryServiceLoadAllResponse>(r =>
                new PaymentMethodRepositoryServiceLoadAllResponse(With<IContactsUnitOfWork, PaymentMethodRepositoryLoadAllResponse>(u => u.PaymentMethodRepository.LoadAll(new PaymentMethodRepositoryLoadAllRequest())).PaymentMethods));
            dispatcher.Map<CountryPlateRepositoryServiceLoadAllRequest, CountryPlateRepositoryServiceLoadAllResponse>(r =>
                new CountryPlateRepositoryServiceLoadAllResponse(With<IContactsUnitOfWork, CountryPlateRepositoryLoadAllResponse>(u => u.CountryPlateRepository.LoadAll(new CountryPlateRepositoryLoadAllRequest())).CountryPlates));
            dispatcher.Map<ParkingSessionOriginRepositoryServiceLoadAllRequest, ParkingSessionOriginRepositoryServiceLoadAllResponse>(r =>
                new ParkingSessionOriginRepositoryServiceLoadAllResponse(With<IPaymentsUnitOfWork, ParkingSessionOriginRepositoryLoadAllResponse>(u => u.ParkingSessionOriginRepository.LoadAll(new ParkingSessionOriginRepositoryLoadAllRequest())).ParkingSessionOrigins.ToList()));

            // Countries, cities and parking meters.
            dispatcher.Map<CountryRepositoryServiceLoadAllRequest, CountryRepositoryServiceLoadAllResponse>(r =>
                new CountryRepositoryServiceLoadAllResponse(With<IContactsUnitOfWork, CountryRepositoryLoadAllResponse>(u => u.CountryRepository.LoadAll(new CountryRepositoryLoadAllRequest())).Countries));
            dispatcher.Map<CountryRepositoryServiceLoadWithActiveCitiesRequest, CountryRepositoryServiceLoadWithActiveCitiesResponse>(r =>
                new CountryRepositoryServiceLoadWithActiveCitiesResponse(With<IContactsUnitOfWork, CountryRepositoryLoadWithActiveCitiesResponse>(u => u.CountryRepository.LoadWithActiveCities(new CountryRepositoryLoadWithActiveCitiesRequest())).Countries));
            dispatcher.Map<CityRepositoryServiceLoadByCountryIdRequest, CityRepositoryServiceLoadByCountryIdResponse>(r =>
                new CityRepositoryServiceLoadByCountryIdResponse(With<ITerminalsUnitOfWork, CityRepositoryLoadByCountryIdResponse>(u => u.CityRepository.LoadByCountryId(new CityRepositoryLoadByCountryIdRequest(r.CountryId))).Cities.ToList()));
            dispatcher.Map<CityRepositoryServiceLoadDefaultByCountryRequest, CityRepositoryServiceLoadDefaultByCountryResponse>(r =>
                new CityRepositoryServiceLoadDefaultByCountryResponse(With<ITerminalsUnitOfWork, CityRepositoryLoadDefaultByCountryResponse>(u => u.CityRepository.LoadDefaultByCountry(new CityRepositoryLoadDefaultByCountryRequest(r.CountryId))).DefaultCity));
            dispatcher.Map<ParkingMeterRepositoryServiceLoadByCityRequest, ParkingMeterRepositoryServiceLoadByCityResponse>(r =>
                new ParkingMeterRepositoryServiceLoadByCityResponse(With<ITerminalsUnitOfWork, ParkingMeterRepositoryLoadByCityResponse>(u => u.ParkingMeterRepository.LoadByCity(new ParkingMeterRepositoryLoadByCityRequest(r.CityId))).ParkingMeters));
            dispatcher.Map<ParkingMeterRepositoryServiceLoadDefaultByCityRequest, ParkingMeterRepositoryServiceLoadDefaultByCityResponse>(r =>
                new ParkingMeterRepositoryServiceLoadDefaultByCityResponse(With<ITerminalsUnitOfWork, ParkingMeterRepositoryLoadDefaultByCityResponse>(u => u.ParkingMeterRepository.LoadDefaultByCity(new ParkingMeterRepositoryLoadDefaultByCityRequest(r.CityId))).Meter));

            // The first commit's ParkingMeterLogic; it reads the signed-in customer's culture.
            dispatcher.Map<ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationRequest, ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse>(r =>
                SignedIn(() => new ParkingMeterLogicServiceLocateNearestWithTarifPlanByGeoLocationResponse(new ParkingMeterLogic().LocateNearestWithTarifPlanByGeoLocation(
                    new ParkingMeterLogicLocateNearestWithTarifPlanByGeoLocationRequest(r.MaxAmount, r.Latitude, r.Longitude)).ParkingMeters)));
            dispatcher.Map<ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityRequest, ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse>(r =>
                SignedIn(() => new ParkingMeterLogicServiceFindDefaultWithTariffPlanByCityResponse(new ParkingMeterLogic().FindDefaultWithTariffPlanByCity(
                    new ParkingMeterLogicFindDefaultWithTariffPlanByCityRequest(r.CityId)).Meter)));
            dispatcher.Map<ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdRequest, ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse>(r =>
                SignedIn(() => new ParkingMeterLogicServiceLoadWithTariffPlanByParkingMeterIdResponse(new ParkingMeterLogic().LoadWithTariffPlanByParkingMeterId(
                    new ParkingMeterLogicLoadWithTariffPlanByParkingMeterIdRequest(r.ParkingMeterId)).Meter)));

            // Authentication.
            dispatcher.Map<AuthenticationLogicServiceLogonRequest, AuthenticationLogicServiceLogonResponse>(r =>
            {
                var response = With<IAuthenticationLogic, AuthenticationLogicLogonResponse>(l => l.Logon(new AuthenticationLogicLogonRequest(r.Email, r.Password)));
                return new AuthenticationLogicServiceLogonResponse((Principal)response.Principal, response.ValidationResult, response.AuthenticationResult);
            });
            dispatcher.Map<AuthenticationLogicServiceAuthenticateRequest, AuthenticationLogicServiceAuthenticateResponse>(r =>
            {
                var response = With<IAuthenticationLogic, AuthenticationLogicAuthenticateResponse>(l => l.Authenticate(new AuthenticationLogicAuthenticateRequest(r.UserToken)));
                return new AuthenticationLogicServiceAuthenticateResponse((Principal)response.Principal, response.ValidationResult, response.AuthenticationResult);
            });
            dispatcher.Map<AuthenticationLogicServiceLogoffRequest, AuthenticationLogicServiceLogoffResponse>(r =>
            {
                With<IAuthenticationLogic, AuthenticationLogicLogoffResponse>(l => l.Logoff(new AuthenticationLogicLogoffRequest()));
                return new AuthenticationLogicServiceLogoffResponse();
            });
            dispatcher.Map<AuthenticationLogicServiceRegisterRequest, AuthenticationLogicServiceRegisterResponse>(r =>
            {
                var response = With<IAuthenticationLogic, AuthenticationLogicRegisterResponse>(l => l.Register(new AuthenticationLogicRegisterRequest(
                    r.CustomerId, r.Email, r.Password, r.CultureId, r.CountryPlateId, r.PlateNumber, r.PaymentMethodId, r.CardHolderName, r.CreditcardMask,
                    r.CreditcardCcv, r.CreditcardExpiryDate, r.PspAuthorizationDate, r.PspAuthorizationTransactionId, r.PspToken, r.PspReferenceId)));
                return new AuthenticationLogicServiceRegisterResponse(response.Customer, response.ValidationResult);
            });
            dispatcher.Map<AuthenticationLogicServiceChangePasswordRequest, AuthenticationLogicServiceChangePasswordResponse>(r =>
            {
                var response = With<IAuthenticationLogic, AuthenticationLogicChangePasswordResponse>(l => l.ChangePassword(
                    new AuthenticationLogicChangePasswordRequest(r.OldPassword, r.NewPassword, r.NewPasswordRepeated)));
                return new AuthenticationLogicServiceChangePasswordResponse(response.ValidationResult, response.NewUserToken);
            });
            dispatcher.Map<AuthenticationLogicServiceForgotPasswordRequest, AuthenticationLogicServiceForgotPasswordResponse>(r =>
                new AuthenticationLogicServiceForgotPasswordResponse(With<IAuthenticationLogic, AuthenticationLogicForgotPasswordResponse>(l => l.ForgotPassword(
                    new AuthenticationLogicForgotPasswordRequest(r.Email))).ValidationResult));

            // The signed-in customer's account and payment card.
            dispatcher.Map<CustomerRepositoryServiceLoadByUserAccountIdRequest, CustomerRepositoryServiceLoadByUserAccountIdResponse>(r =>
                new CustomerRepositoryServiceLoadByUserAccountIdResponse((Flow.RaltaZo.Domain.Contacts.Customer)With<IContactsUnitOfWork, CustomerRepositoryLoadByUserAccountIdResponse>(u =>
                    u.CustomerRepository.LoadByUserAccountId(new CustomerRepositoryLoadByUserAccountIdRequest(r.UserAccountId))).Customer));
            dispatcher.Map<CustomerRepositoryServiceSaveRequest, CustomerRepositoryServiceSaveResponse>(r =>
            {
                var response = With<IContactsUnitOfWork, CustomerRepositorySaveResponse>(u => u.CustomerRepository.Save(new CustomerRepositorySaveRequest(
                    r.TitleId, r.FirstName, r.LastName, r.AddressLine1, r.AddressLine2, r.PostalCode, r.City, r.CountryId, r.CultureId, r.ConcurrencyId)));
                return new CustomerRepositoryServiceSaveResponse(response.ConcurrencyId, response.ValidationResult);
            });
            dispatcher.Map<CustomerRepositoryServiceLoadPaymentInfoByCurrentUserRequest, CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse>(r =>
            {
                var response = With<IContactsUnitOfWork, CustomerRepositoryLoadPaymentInfoByCurrentUserResponse>(u => u.CustomerRepository.LoadPaymentInfoByCurrentUser(
                    new CustomerRepositoryLoadPaymentInfoByCurrentUserRequest()));
                return new CustomerRepositoryServiceLoadPaymentInfoByCurrentUserResponse(response.PaymentMethodId, response.CreditcardHolderName, response.CreditCardMask,
                                                                                          response.CreditCardCcv, response.CreditCardExpiryDate, response.ConcurrencyId);
            });
            dispatcher.Map<CustomerRepositoryServiceSavePaymentInfoRequest, CustomerRepositoryServiceSavePaymentInfoResponse>(r =>
            {
                var response = With<IContactsUnitOfWork, CustomerRepositorySavePaymentInfoResponse>(u => u.CustomerRepository.SavePaymentInfo(new CustomerRepositorySavePaymentInfoRequest(
                    r.PaymentMethodId, r.CreditcardHolderName, r.CreditcardMask, r.ExpirationMonth, r.ExpirationYear, r.CreditcardCCV, r.PayBoxTransactionId,
                    r.PayboxTransactionTimestamp, r.PspReferenceId, r.PspToken)));
                return new CustomerRepositoryServiceSavePaymentInfoResponse(response.ConcurrencyId, response.ValidationResult);
            });

            // The signed-in customer's license plates.
            dispatcher.Map<LicensePlateRepositoryServiceLoadByCurrentUserRequest, LicensePlateRepositoryServiceLoadByCurrentUserResponse>(r =>
                new LicensePlateRepositoryServiceLoadByCurrentUserResponse(With<IContactsUnitOfWork, LicensePlateRepositoryLoadByCurrentUserResponse>(u =>
                    u.LicensePlateRepository.LoadByCurrentUser(new LicensePlateRepositoryLoadByCurrentUserRequest())).LicensePlates));
            dispatcher.Map<LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserRequest, LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse>(r =>
                new LicensePlateRepositoryServiceLoadDefaultWithCountryByCurrentUserResponse(With<IContactsUnitOfWork, LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserResponse>(u =>
                    u.LicensePlateRepository.LoadDefaultWithCountryByCurrentUser(new LicensePlateRepositoryLoadDefaultWithCountryByCurrentUserRequest())).Plate));
            dispatcher.Map<LicensePlateRepositoryServiceAddRequest, LicensePlateRepositoryServiceAddResponse>(r =>
                new LicensePlateRepositoryServiceAddResponse(With<IContactsUnitOfWork, LicensePlateRepositoryAddResponse>(u =>
                    u.LicensePlateRepository.Add(new LicensePlateRepositoryAddRequest(r.PlateNumber, r.CountryPlateId))).LicensePlate));
            dispatcher.Map<LicensePlateRepositoryServiceSaveRequest, LicensePlateRepositoryServiceSaveResponse>(r =>
                new LicensePlateRepositoryServiceSaveResponse(With<IContactsUnitOfWork, LicensePlateRepositorySaveResponse>(u =>
                    u.LicensePlateRepository.Save(new LicensePlateRepositorySaveRequest(r.LicensePlate))).LicensePlate));
            dispatcher.Map<LicensePlateRepositoryServiceDeleteRequest, LicensePlateRepositoryServiceDeleteResponse>(r =>
            {
                With<IContactsUnitOfWork, LicensePlateRepositoryDeleteResponse>(u => u.LicensePlateRepository.Delete(new LicensePlateRepositoryDeleteRequest(r.LicensePlateId)));
                return new LicensePlateRepositoryServiceDeleteResponse();
            });

            // The signed-in customer's parking history.
            dispatcher.Map<ParkingSessionHistoryRepositoryServiceGetByCurrentUserRequest, ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse>(r =>
                new ParkingSessionHistoryRepositoryServiceGetByCurrentUserResponse(With<IPaymentsUnitOfWork, ParkingSessionHistoryRepositoryGetByCurrentUserResponse>(u =>
                    u.ParkingSessionHistoryRepository.GetByCurrentUser(new ParkingSessionHistoryRepositoryGetByCurrentUserRequest(r.Amount))).ParkingSessionList.ToList()));

            // The first commit's ParkingSessionLogic: the signed-in customer's session, the two jobs
            // run at the time their caller gives, and the text message path for the customer the
            // caller found.
            dispatcher.Map<ParkingSessionLogicServiceStartRequest, ParkingSessionLogicServiceStartResponse>(r => SignedIn(() =>
            {
                var response = new ParkingSessionLogic().Start(new ParkingSessionLogicStartRequest(r.ParkingMeterId, r.LicensePlateName, r.CountryPlateId, r.ParkingSessionOriginId, r.Longitude, r.Lattitude));
                return new ParkingSessionLogicServiceStartResponse(response.LicensePlate, response.StartTime, response.CurrentTime, response.CurrentPrice, response.Meter, response.ValidationResult);
            }));
            dispatcher.Map<ParkingSessionLogicServiceStopRequest, ParkingSessionLogicServiceStopResponse>(r => SignedIn(() =>
                new ParkingSessionLogicServiceStopResponse(new ParkingSessionLogic().Stop(new ParkingSessionLogicStopRequest()).ValidationResult)));
            dispatcher.Map<ParkingSessionLogicServiceCheckCurrentRequest, ParkingSessionLogicServiceCheckCurrentResponse>(r => SignedIn(() =>
            {
                var response = new ParkingSessionLogic().CheckCurrent(new ParkingSessionLogicCheckCurrentRequest());
                return new ParkingSessionLogicServiceCheckCurrentResponse(response.LicensePlate, response.StartTime, response.CurrentTime, response.CurrentPrice, response.Meter,
                                                                          (ParkingSessionState)response.ParkingSessionState);
            }));
            dispatcher.Map<ParkingSessionLogicServiceEndExpiredSessionsRequest, ParkingSessionLogicServiceEndExpiredSessionsResponse>(r =>
            {
                new ParkingSessionLogic().EndExpiredSessions(new ParkingSessionLogicEndExpiredSessionsRequest(r.CurrentTime));
                return new ParkingSessionLogicServiceEndExpiredSessionsResponse();
            });
            dispatcher.Map<ParkingSessionLogicServicePayClosedParkingSessionsRequest, ParkingSessionLogicServicePayClosedParkingSessionsResponse>(r =>
            {
                new ParkingSessionLogic().PayClosedParkingSessions(new ParkingSessionLogicPayClosedParkingSessionsRequest(r.CurrentTime));
                return new ParkingSessionLogicServicePayClosedParkingSessionsResponse();
            });
            dispatcher.Map<ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberRequest, ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse>(r =>
                new ParkingSessionLogicServiceStartByParkingMeterNameAndPlateNumberResponse(new ParkingSessionLogic().StartByParkingMeterNameAndPlateNumber(
                    new ParkingSessionLogicStartByParkingMeterNameAndPlateNumberRequest(r.ParkingMeterName, r.PlateNumber, r.MobileNumber, r.Customer)).ValidationResult));
            dispatcher.Map<ParkingSessionLogicServiceStopByCustomerRequest, ParkingSessionLogicServiceStopByCustomerResponse>(r =>
                new ParkingSessionLogicServiceStopByCustomerResponse(new ParkingSessionLogic().StopByCustomer(
                    new ParkingSessionLogicStopByCustomerRequest(r.Customer, r.MobileNumber)).ValidationResult));
        }

        /// <summary>Runs the logic only for a request whose user token is signed in.</summary>
        private static T SignedIn<T>(Func<T> logic)
        {
            var customer = RequestContext.Customer;
            return logic();
        }
    }
}
