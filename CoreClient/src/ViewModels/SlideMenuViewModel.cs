/*
 * Slide menu view model with no behaviour of its own.
 */
namespace CoreClient.ViewModels
{
	public class SlideMenuViewModel : ViewModelBase
	{
		#region Constructor

		public SlideMenuViewModel()
		{
		}

		#endregion
	}
}
