/*
 * Request carrying the mobile number for a customer lookup. The string is stored exactly as given,
 * with no trimming or validation.
 */
namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CustomerRepositoryLoadByMobileNumberRequest
    {
        private readonly string _mobileNumber;

        public CustomerRepositoryLoadByMobileNumberRequest(string mobileNumber)
        {
            _mobileNumber = mobileNumber;
        }

        public string MobileNumber
        {
            get { return _mobileNumber; }
        }
    }
}
