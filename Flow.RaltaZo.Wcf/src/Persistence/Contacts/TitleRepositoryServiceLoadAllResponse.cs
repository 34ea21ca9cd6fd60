namespace Flow.RaltaZo.Persistence.Contacts
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Domain.Contacts;

    [MessageContract]
    public class TitleRepositoryServiceLoadAllResponse
    {
        [MessageBodyMember(Name = "Titles", Order = 0)]
        private readonly IEnumerable<Title> _titles;

        #region Constructors

        public TitleRepositoryServiceLoadAllResponse(IEnumerable<Title> titles)
        {
            _titles = titles;
        }

        /// <summary>
        /// The parameterless constructor is needed by WCF to deserialize the reply. Until the body
        /// is read, Titles is null.
        /// </summary>
        public TitleRepositoryServiceLoadAllResponse()
        {
        }

        #endregion

        #region Properties

        public IEnumerable<Title> Titles
        {
            get { return _titles; }
        }

        #endregion
    }
}
