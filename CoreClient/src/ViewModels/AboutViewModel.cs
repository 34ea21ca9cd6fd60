/*
 * Holds a Version string for binding; each assignment raises a property-changed notification so
 * views bound to Version refresh.
 */
using Cirrious.MvvmCross.ViewModels;
using CoreClient.Interfaces;
using Flow.RaltaZo.Domain.Security;

namespace CoreClient.ViewModels
{
    public class AboutViewModel : ViewModelBase
	{
        private string _version;

		public AboutViewModel()
		{
		
		}

        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
                RaisePropertyChanged(() => Version);
            }
        }
    }
}
