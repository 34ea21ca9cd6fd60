/*
 * Checks that TitleRepositoryProxy takes the user token from the principal Lifestyle<string,
 * IPrincipal> currently yields and puts it on the request it forwards, using a fake service that
 * records what it receives.
 */
using System;
using Braterio.Framework.Construction;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Persistence.Contacts;
using Xunit;

namespace RaltaZo.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so LifestyleTests never runs
    /// alongside these.
    /// </summary>
    [Collection("Lifestyles")]
    public class ProxyTokenTests
    {
        /// <summary>
        /// Records the request passed to LoadAll; the asynchronous pair throws, as only the
        /// synchronous call is expected from the proxy.
        /// </summary>
        private class TitleService : ITitleRepositoryService
        {
            public TitleRepositoryServiceLoadAllRequest Received;

            public TitleRepositoryServiceLoadAllResponse LoadAll(TitleRepositoryServiceLoadAllRequest request)
            {
                Received = request;
                return new TitleRepositoryServiceLoadAllResponse();
            }

            public IAsyncResult BeginLoadAll(TitleRepositoryServiceLoadAllRequest request, AsyncCallback callback, object asyncState) { throw new NotSupportedException(); }
            public TitleRepositoryServiceLoadAllResponse EndLoadAll(IAsyncResult result) { throw new NotSupportedException(); }
            public void Dispose() { }
        }

        private static Guid? TokenSent(IPrincipal principal)
        {
            // Replaces the current principal lifestyle with one that always yields the given
            // principal, which may be null.
            Lifestyle<string, IPrincipal>.Initialize(new SingletonLifestyle<IPrincipal>(key => principal));
            var service = new TitleService();
            new TitleRepositoryProxy(service).LoadAll(new TitleRepositoryLoadAllRequest());
            return service.Received.UserToken;
        }

        [Fact]
        public void UserTokenGoesOutOnlyWhenAPrincipalIsCurrent()
        {
            var token = Guid.NewGuid();
            var account = new RaltaZoAccount(new RaltaZoAccountKey(), "name", "a@b.c", Guid.NewGuid(), false, token, null, false);

            Assert.Equal(token, TokenSent(new Principal(new PrincipalKey(Guid.NewGuid()), null, null, account)));
            // With no principal current, the forwarded request carries no token.
            Assert.Null(TokenSent(null));
        }
    }
}
