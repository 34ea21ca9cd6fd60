/*
 * Composes an error mail about a trace that could not be committed, then sends it through the mail
 * service. The body is built from configured templates in this order: a header, the serialized
 * trace HTML-encoded into the [TRACE] placeholder, an attempts header, one numbered entry per
 * earlier exception, and finally the final error under the next number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Flow.RaltaZo.Domain.Configurations;
using Flow.RaltaZo.Domain.Tracing;
using Flow.RaltaZo.Logic.Mail;
using Braterio.Framework.Construction;
using Braterio.Framework.Threading;

namespace Flow.RaltaZo.Logic.Tracing
{
    /// <summary>
    /// Runs as a framework Task&lt;object&gt; and returns null; its only effect is the mail it
    /// sends.
    /// </summary>
    public class PublishTraceCommitFailureTask : Task<object>
    {
        private readonly Trace _trace;
        /// <summary>
        /// Exceptions from earlier commit attempts. They are enumerated once, in order, when the
        /// task executes.
        /// </summary>
        private readonly IEnumerable<Exception> _attempts;
        private readonly Exception _error;

        public PublishTraceCommitFailureTask(Trace trace, IEnumerable<Exception> attempts, Exception error)
        {
            _trace = trace;
            _attempts = attempts;
            _error = error;
        }

        public override string Name
        {
            get { return "PublishTraceCommitFailureTask"; }
        }

        protected override object OnExecute()
        {
            using (StringWriter stringWriter = new StringWriter())
            {
                stringWriter.WriteLine(AppSettings.TraceCommitErrorHeader.Value);

                using (ILifestyled<string, ISerializer> serializer = Lifestyle<string, ISerializer>.Current())
                using (StringWriter traceStringWriter = new StringWriter())
                {
                    serializer.Instance.Serialize(traceStringWriter, _trace);
                    // HTML-encoding the serialized trace and each exception text stops angle
                    // brackets and ampersands in them from being read as markup in the mail body.
                    stringWriter.WriteLine(AppSettings.TraceCommitErrorDetail.Value.Replace("[TRACE]", WebUtility.HtmlEncode(traceStringWriter.ToString())));
                }

                stringWriter.WriteLine(AppSettings.TraceCommitErrorAttemptsHeader.Value);
                // Numbering starts at 1. With two earlier attempts the entries are 1 and 2 and the
                // final error is 3. With no earlier attempts the final error is entry 1.
                int i = 0;
                foreach (Exception attemptError in _attempts)
                {
                    i++;
                    stringWriter.WriteLine(AppSettings.TraceCommitErrorAttemptDetail.Value.Replace("[ATTEMPT]", i.ToString()).Replace("[ERROR]", WebUtility.HtmlEncode(attemptError.ToString())));
                }
                i++;
                stringWriter.WriteLine(AppSettings.TraceCommitErrorAttemptDetail.Value.Replace("[ATTEMPT]", i.ToString()).Replace("[ERROR]", WebUtility.HtmlEncode(_error.ToString())));

                using (ILifestyled<string, ISendMailLogic> sendMailLogic = Lifestyle<string, ISendMailLogic>.Current())
                {
                    // The complete body text is the only argument, and it is sent while the writer
                    // is still open.
                    sendMailLogic.Instance.Error(new SendMailLogicErrorRequest(stringWriter.ToString()));
                }
            }

            return null;
        }
    }
}
