/*
 * Carries a ChangePasswordMode as a navigation parameter; the parameterless constructor defaults
 * to Menu.
 */
namespace CoreClient.ViewModels
{
    public class ChangePasswordModeDTO
    {
        public ChangePasswordModeDTO(ChangePasswordMode mode) 
        {
            Mode = mode;
        }

        public ChangePasswordModeDTO()
        {
            Mode = ChangePasswordMode.Menu;
        }

        public ChangePasswordMode Mode { get; set; }
    }
}
