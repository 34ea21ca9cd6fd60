/*
 * WCF message contract for saving a customer's name details: UserToken, TitleId, FirstName,
 * LastName and ConcurrencyId, ordered 0 to 4 in the body. The constructor takes every value except
 * the token, which is attached later with SetUserToken.
 */
using System;
using System.ServiceModel;

namespace Flow.RaltaZo.Persistence.Contacts
{
    [MessageContract]
    public class CustomerRepositoryServiceSaveDetailsRequest
    {
        #region Instance Variables

        [MessageBodyMember(Name = "UserToken", Order = 0)]
        private Guid? _userToken;

        /// <summary>
        /// Nullable, so a request can be sent with no title chosen.
        /// </summary>
        [MessageBodyMember(Name = "TitleId", Order = 1)]
        private Guid? _titleId;

        [MessageBodyMember(Name = "FirstName", Order = 2)]
        private string _firstName;

        [MessageBodyMember(Name = "LastName", Order = 3)]
        private string _lastName;

        [MessageBodyMember(Name = "ConcurrencyId", Order = 4)]
        private Guid _concurrencyId;

        #endregion

        #region Constructors

        /// <summary>
        /// The strings are stored exactly as given; null or empty names are not checked here.
        /// </summary>
        public CustomerRepositoryServiceSaveDetailsRequest(Guid? titleId, string firstName, string lastName, Guid concurrencyId)
        {
            _titleId = titleId;
            _firstName = firstName;
            _lastName = lastName;
            _concurrencyId = concurrencyId;
        }

        public CustomerRepositoryServiceSaveDetailsRequest()
        {
            
        }

        #endregion

        #region Properties

        public Guid? UserToken
        {
            get { return _userToken; }
        }

        public Guid? TitleId
        {
            get { return _titleId; }
        }

        public string FirstName
        {
            get { return _firstName; }
        }

        public string LastName
        {
            get { return _lastName; }
        }

        public Guid ConcurrencyId
        {
            get { return _concurrencyId; }
        }

        #endregion

        #region Instance Methods


        /// <summary>
        /// Wraps the value in a non-null Guid?; a second call overwrites the earlier token.
        /// </summary>
        public void SetUserToken(Guid userToken)
        {
            _userToken = new Guid?(userToken);
        }

        #endregion
    }
}
