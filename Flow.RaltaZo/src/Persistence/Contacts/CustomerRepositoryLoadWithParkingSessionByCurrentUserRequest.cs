/*
 * Request holding a Guid token for loading the current user's customer together with a parking
 * session.
 */
using System;

namespace Flow.RaltaZo.Persistence.Contacts
{
    public class CustomerRepositoryLoadWithParkingSessionByCurrentUserRequest
    {
        private Guid _token;

        public CustomerRepositoryLoadWithParkingSessionByCurrentUserRequest(Guid token)
        {
            _token = token;
        }

        public Guid Token
        {
            get { return _token; }
        }
    }
}
