/*
 * Declares the contract for asynchronous calls to a remote service: sign-in and account upkeep,
 * parking meter lookup by place, id or city, starting and stopping parking sessions, licence
 * plates, country and city lists, parking history and payment setup. Each call returns a Task of a
 * typed response, and most take a matching request object whose types come from the imported
 * persistence configurations namespace. Two enums declared beside the interface classify logon
 * outcomes and pass or fail validation.
 */
namespace CoreClient.Interfaces
{
    #region

    using System.Threading.Tasks;
    using Flow.RaltaZo.Persistence.Configurations;

    #endregion

    public interface IWebService
    {
        Task<LogonResponse> LoginAsync(LogonRequest request);

        Task LogoffAsync(LogoffRequest request);

        Task<RegisterResponse> RegisterAsync(RegisterRequest request);

        Task<AppSettingsRepositoryLoadAllAppSettingsResponse> LoadAllAppSettingsAsync();

        Task<ParkingMetersByGeopositionResponse> GetParkingMeterByGeolocation(
            ParkingMetersByGeopositionRequest request);

        Task<ParkingMeterByIdResponse> GetParkingMeterById(ParkingMeterByIdRequest request);

        Task<AuthenticateResponse> AuthenticateAsync(AuthenticateRequest request);

        Task<ChangePasswordResponse> ChangePasswordAsync(ChangePasswordRequest request);

        Task<UserHistoryResponse> GetParkingHistoryByCurrentUserAsync();

        Task<ParkingSessionStartResponse> StartSessionAsync(ParkingSessionStartRequest request);

        Task<ParkingSessionStopResponse> StopSessionAsync();

        Task<VerifyAccountResponse> VerifyAccountAsync(VerifyAccountRequest request);

        Task<LoadAllCountryResponse> GetCountryListAsync();

        Task<GetCityListByCountryResponse> GetCityListByCountryIdAsync(GetCityListByCountryRequest request);

        Task<GetDefaultCityByCountryResponse> GetDefaultCityByCountryIdAsync(GetDefaultCityByCountryRequest request);

        Task<GetParkingMeterListByCityResponse> GetParkingMeterListByCityAsync(
            GetParkingMeterListByCityRequest request);

        Task<GetParkingMeterDefaultByCityResponse> GetParkingMeterDefaultByCityAsync(
            GetParkingMeterDefaultByCityRequest request);

        Task<AddPlateResponse> AddPlateAsync(AddPlateRequest request);

        Task<DeletePlateResponse> DeletePlateAsync(DeletePlateRequest request);

        Task<SavePlateResponse> SavePlateAsync(SavePlateRequest request);

        Task<LoadPlateByIdResponse> LoadPlateByIdAsync(LoadPlateByIdRequest request);

        Task<GetPlatesByUserResponse> GetPlatesByUserAsync();

        Task<LoadDefaultPlateWithCountryByUserTokenResponse> LoadDefaultPlateWithCountryByUserTokenAsync();

        Task<GetDefaultCountryResponse> GetDefaultCountryAsync();

        Task<GetParkingHistoryParkingByPeriodResponse> GetParkingHistoryParkingByPeriod(GetParkingHistoryParkingByPeriodRequest request);

        Task<CheckSessionResponse> CheckSessionAsync(CheckSessionRequest request);

        Task<ResetPasswordResponse> ResetPasswordAsync(ResetPasswordRequest request);

        Task<GetPaymentMethodsResponse> GetPaymentMethodsAsync();

        /// <summary>
        /// The default for failover is bound at the call site from the declared type, so a call
        /// made through IWebService that omits it passes false even when an implementation declares
        /// a different default.
        /// </summary>
        Task<RegisterPaymentResponse> RegisterPaymentAsync(RegisterPaymentRequest request, bool failover = false);

        Task<UpdateAccountResponse> SaveAccountAsync(UpdateAccountRequest request);

        Task<SavePaymentInfoResponse> SavePaymentInfoAsync(SavePaymentInfoRequest request);

        Task<LoadPaymentInfoResponse> LoadPaymentInfoAsync();

        /// <summary>
        /// Returns the same response type as GetCountryListAsync, so callers can handle both
        /// country lists with a single code path.
        /// </summary>
        Task<LoadAllCountryResponse> GetCountryWithActiveCityListAsync();

        Task<LoadAccountResponse> LoadAccountAsync(LoadAccountRequest request);
    }
    /// <summary>
    /// Members take implicit values 0 to 5 in declaration order, so Success is 0 and is also what
    /// an unassigned LogonResultType holds; reordering members changes the number behind each name.
    /// </summary>
    public enum LogonResultType
    {

        Success,

        UserBlocked,

        MustChangePassword,

        UserTokenInvalid,

        MustVerifyAccount,

        UserNameOrPasswordIncorrect
    }

    /// <summary>
    /// Success is 0 and therefore the default value of this enum, while Fail is 1.
    /// </summary>
    public enum ValidationResultType
    {
        Success,

        Fail
    }
}
