/*
 * Parking meter view model that holds no state and adds no behavior to MvxViewModel.
 */
namespace CoreClient.ViewModels
{
    using Cirrious.MvvmCross.ViewModels;

    public class ParkingMeterViewModel : MvxViewModel
    {
        public ParkingMeterViewModel()
        {
        }
    }
}
