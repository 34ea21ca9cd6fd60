using System;
using System.Threading.Tasks;

namespace CoreClient.Interfaces
{
    public enum AuthenticationResultType
    {
        Success,
        UserBlocked,
        MustChangePassword,
        UserTokenInvalid,
        MustVerifyAccount
    }

    public interface IPreferencesService
    {
        /// <summary>
        /// Hämta och Sätt inloggade användarens UserToken
        /// </summary>
        Guid? UserToken { get; set; }

        /// <summary>
        /// Akruelt språk (default = svenska)
        /// </summary>
        Guid Language { get; set; }

        /// <summary>
        /// Val av parkeringsmetod (ange parkeringsmätare)
        /// (default = via GPS, om användaren inte har GPS i mobilen då
        /// senaste parkering använd automatisk, annars manuell inmatning)
        /// </summary>
        Guid ParkingDiscoveryMethod { get; set; }

        /// <summary>
        /// Values set through the properties are only kept once SavePreferencesAsync is called.
        /// </summary>
        Task LoadPreferencesAsync();

        Task SavePreferencesAsync();

        /// <summary>
        /// The default restartActivity of true means the current screen is recreated in the new
        /// language.
        /// </summary>
        Task SetLocaleAsync(bool restartActivity = true);
        
        Task LoadEntitiesAsync();
    }
}
