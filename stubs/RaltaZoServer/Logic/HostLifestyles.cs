// Stands in for the parking service's host: what it hands the first commit's logic through
// Lifestyle (unit of works, logic services, the signed-in principal, the Domain lists).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Braterio.Framework.Construction;
using Braterio.Framework.Threading;
using Flow.RaltaZo.Domain.Configurations;
using Flow.RaltaZo.Domain.Contacts;
using Flow.RaltaZo.Domain.Globalizations;
using Flow.RaltaZo.Domain.Payments;
using Flow.RaltaZo.Domain.Security;
using Flow.RaltaZo.Domain.Validations;
using Flow.RaltaZo.Logic.Globalizations;
using Flow.RaltaZo.Logic.Mail;
using Flow.RaltaZo.Logic.Messaging;
using Flow.RaltaZo.Logic.Paybox;
using Flow.RaltaZo.Logic.Payments;
using Flow.RaltaZo.Logic.Security;
using Flow.RaltaZo.Persistence.Contacts;
using Flow.RaltaZo.Persistence.Payments;
using Flow.RaltaZo.Persistence.Security;
using Flow.RaltaZo.Persistence.Terminals;
using Flow.RaltaZo.Persistence.Tracing;
using RaltaZoServer.Persistence;
using RaltaZoServer.Store;

namespace RaltaZoServer.Logic
{
    public static class HostLifestyles
    {
        /// <summary>
        /// Unit of works are thread singletons, as the logic expects: nested Current() calls on the
        /// request's thread share one, and the outermost using block disposes it. Logic services
        /// and the Domain lists are singletons; the principal is the request's.
        /// </summary>
        public static void Initialize(DataStore store, CreditCardLogic creditCardLogic)
        {
            Lifestyle<string, IPaymentsUnitOfWork>.Initialize(new ThreadSingletonLifestyle<IPaymentsUnitOfWork>(key => new PaymentsUnitOfWork(store)));
            Lifestyle<string, ITerminalsUnitOfWork>.Initialize(new ThreadSingletonLifestyle<ITerminalsUnitOfWork>(key => new TerminalsUnitOfWork(store)));
            Lifestyle<string, IContactsUnitOfWork>.Initialize(new ThreadSingletonLifestyle<IContactsUnitOfWork>(key => new ContactsUnitOfWork(store)));
            Lifestyle<string, ISecurityUnitOfWork>.Initialize(new ThreadSingletonLifestyle<ISecurityUnitOfWork>(key => new SecurityUnitOfWork(store)));
            Lifestyle<string, ITracingUnitOfWork>.Initialize(new ThreadSingletonLifestyle<ITracingUnitOfWork>(key => new TracingUnitOfWork(store)));

            Lifestyle<string, IGlobalizationLogic>.Initialize(new SingletonLifestyle<IGlobalizationLogic>(key => new GlobalizationLogic()));
            Lifestyle<string, ITariffPlanLogic>.Initialize(new SingletonLifestyle<ITariffPlanLogic>(key => new TariffPlanLogic()));
            Lifestyle<string, ISendSMSLogic>.Initialize(new SingletonLifestyle<ISendSMSLogic>(key => new SendSMSLogic(store)));
            Lifestyle<string, ISendMailLogic>.Initialize(new SingletonLifestyle<ISendMailLogic>(key => new SendMailLogic(store)));
            Lifestyle<string, ICreditCardLogic>.Initialize(new SingletonLifestyle<ICreditCardLogic>(key => creditCardLogic));
            Lifestyle<string, IAuthenticationLogic>.Initialize(new SingletonLifestyle<IAuthenticationLogic>(key => new AuthenticationLogic(store)));
            Lifestyle<string, IThreadPool>.Initialize(new SingletonLifestyle<IThreadPool>(key => new TaskThreadPool()));
            Lifestyle<string, IPrincipal>.Initialize(new RequestPrincipalLifestyle());

            // The Domain lists the logic reads through their static members (Severities.Error,
            // ParkingSessionOrigins.All(), ParkingSessionStates.Closed, Cultures.nlBE, CountryPlates.BE,
            // AppSettings.TraceCommitErrorHeader).
            FuncForKey<CultureKey> culture = () => CultureKeys.nlBE;
            Lifestyle<string, ISeverities>.Initialize(new SingletonLifestyle<ISeverities>(key => new Severities(store.Severities.All().ToDictionary(x => x.Key))));
            Lifestyle<string, ICountryPlates>.Initialize(new SingletonLifestyle<ICountryPlates>(key => new CountryPlates(store.CountryPlates.All().ToDictionary(x => x.Key))));
            Lifestyle<CultureKey, ICultures>.Initialize(new SingletonLifestyle<CultureKey, ICultures>(culture, key => new Cultures(store.Cultures.All().ToDictionary(x => x.Key))));
            Lifestyle<CultureKey, IParkingSessionOrigins>.Initialize(new SingletonLifestyle<CultureKey, IParkingSessionOrigins>(culture, key => new ParkingSessionOrigins(store.ParkingSessionOrigins.All().ToDictionary(x => x.Key))));
            Lifestyle<CultureKey, IParkingSessionStates>.Initialize(new SingletonLifestyle<CultureKey, IParkingSessionStates>(culture, key => new ParkingSessionStates(store.ParkingSessionStates.All().ToDictionary(x => x.Key))));
            Lifestyle<CultureKey, IAppSettings>.Initialize(new SingletonLifestyle<CultureKey, IAppSettings>(culture, key => new AppSettings(store.AppSettings.All().ToDictionary(x => x.Key))));
        }

        /// <summary>The principal of the request being answered.</summary>
        public static void SetPrincipal(IPrincipal principal)
        {
            RequestPrincipalLifestyle.Current.Value = principal;
        }

        /// <summary>
        /// Hands out the principal of the request being answered (null when its user token is not
        /// signed in); disposing the handle leaves it alone.
        /// </summary>
        private sealed class RequestPrincipalLifestyle : Lifestyle<string, IPrincipal>
        {
            public static readonly AsyncLocal<IPrincipal> Current = new AsyncLocal<IPrincipal>();

            public RequestPrincipalLifestyle() : base(() => "Request")
            {
            }

            public override ILifestyle<string, IPrincipal> Reset()
            {
                return this;
            }

            protected override ILifestyled<string, IPrincipal> Create(string key, FuncForNew<string, IPrincipal> funcForNew)
            {
                return new NonDisposableLifestyled<string, IPrincipal>(key, Current.Value, this);
            }

            public override void Dispose(ILifestyled<string, IPrincipal> lifestyled)
            {
            }
        }

        /// <summary>
        /// Runs queued tasks on the .NET thread pool (the logic queues its trace commits here).
        /// </summary>
        private sealed class TaskThreadPool : IThreadPool
        {
            public IAsyncResult QueueAsync<T>(T task, Action<T> completed) where T : class, ITask
            {
                return System.Threading.Tasks.Task.Run(() =>
                {
                    task.Execute();
                    completed?.Invoke(task);
                });
            }

            public T QueueAndWait<T>(T task) where T : class, ITask => QueueAndWait(task, Timeout.InfiniteTimeSpan, null);
            public T QueueAndWait<T>(T task, TimeSpan timeout) where T : class, ITask => QueueAndWait(task, timeout, null);
            public T QueueAndWait<T>(T task, Action<T> completed) where T : class, ITask => QueueAndWait(task, Timeout.InfiniteTimeSpan, completed);

            public T QueueAndWait<T>(T task, TimeSpan timeout, Action<T> completed) where T : class, ITask
            {
                ((System.Threading.Tasks.Task)QueueAsync(task, completed)).Wait(timeout);
                return task;
            }

            public IEnumerable<T> QueueAndWait<T>(IEnumerable<T> tasks) where T : class, ITask => QueueAndWait(tasks, Timeout.InfiniteTimeSpan, null);
            public IEnumerable<T> QueueAndWait<T>(IEnumerable<T> tasks, TimeSpan timeout) where T : class, ITask => QueueAndWait(tasks, timeout, null);
            public IEnumerable<T> QueueAndWait<T>(IEnumerable<T> tasks, Action<T> completed) where T : class, ITask => QueueAndWait(tasks, Timeout.InfiniteTimeSpan, completed);

            public IEnumerable<T> QueueAndWait<T>(IEnumerable<T> tasks, TimeSpan timeout, Action<T> completed) where T : class, ITask
            {
                var list = tasks.ToList();
                System.Threading.Tasks.Task.WaitAll(list.Select(t => (System.Threading.Tasks.Task)QueueAsync(t, completed)).ToArray(), timeout);
                return list;
            }

            public void Dispose()
            {
            }
        }
    }
}
