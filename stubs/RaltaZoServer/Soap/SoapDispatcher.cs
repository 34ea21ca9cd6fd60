// Stands in for the parking service: its SOAP 1.1 endpoint, answering what BasicHttpBinding sends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace RaltaZoServer.Soap
{
    /// <summary>
    /// Routes a SOAP 1.1 request on its SOAPAction to the handler of that operation. The table of
    /// operations is WCF's own description of the service contracts, and each message is read and
    /// written by TypedMessageConverter over the contract's [MessageContract] types, so the wire
    /// format is the one the client proxies use. Errors go back as a SOAP fault carrying a Guid
    /// detail, as the contracts' FaultContract(typeof(Guid)) declares.
    /// </summary>
    public sealed class SoapDispatcher
    {
        private readonly Dictionary<string, Operation> _operations = new Dictionary<string, Operation>();
        private readonly MessageEncoder _encoder = new TextMessageEncodingBindingElement(MessageVersion.Soap11, System.Text.Encoding.UTF8)
                                                       .CreateMessageEncoderFactory().Encoder;
        private readonly object _sync;
        private readonly Action<object> _beforeHandler;
        private readonly Action _afterHandler;

        /// <param name="contracts">The service contract interfaces to answer.</param>
        /// <param name="sync">Held while a handler runs and its reply is written.</param>
        /// <param name="beforeHandler">Called with the typed request just before its handler.</param>
        /// <param name="afterHandler">Called after the handler, whatever its outcome.</param>
        public SoapDispatcher(IEnumerable<Type> contracts, object sync, Action<object> beforeHandler, Action afterHandler)
        {
            _sync = sync;
            _beforeHandler = beforeHandler;
            _afterHandler = afterHandler;
            foreach (var contract in contracts)
            {
                var description = ContractDescription.GetContract(contract);
                foreach (var operation in description.Operations)
                {
                    var input = operation.Messages.Single(m => m.Direction == MessageDirection.Input);
                    var output = operation.Messages.Single(m => m.Direction == MessageDirection.Output);
                    _operations.Add(input.Action, new Operation
                    {
                        Contract = contract,
                        Name = operation.Name,
                        RequestType = input.MessageType,
                        ResponseType = output.MessageType,
                        Request = TypedMessageConverter.Create(input.MessageType, input.Action, description.Namespace),
                        Reply = TypedMessageConverter.Create(output.MessageType, output.Action, description.Namespace)
                    });
                }
            }
        }

        /// <summary>The operations that have a handler, as "IContract/Operation".</summary>
        public IEnumerable<string> Handled
        {
            get { return _operations.Values.Where(o => o.Handler != null).Select(o => o.Contract.Name + "/" + o.Name).OrderBy(n => n); }
        }

        /// <summary>
        /// Gives the operation whose request message is <typeparamref name="TRequest"/> its handler.
        /// </summary>
        public void Map<TRequest, TResponse>(Func<TRequest, TResponse> handler)
        {
            var operation = _operations.Values.Single(o => o.RequestType == typeof(TRequest));
            if (operation.ResponseType != typeof(TResponse))
                throw new InvalidOperationException(string.Format("{0} answers {1}, not {2}.", operation.Name, operation.ResponseType.Name, typeof(TResponse).Name));
            operation.Handler = request => handler((TRequest)request);
        }

        /// <summary>
        /// Answers one request: returns the HTTP status and writes the SOAP reply or fault to
        /// <paramref name="reply"/>.
        /// </summary>
        public int Dispatch(string soapAction, byte[] body, string contentType, Stream reply, out string replyContentType)
        {
            replyContentType = _encoder.ContentType;
            var action = (soapAction ?? string.Empty).Trim().Trim('"');
            Operation operation;
            if (!_operations.TryGetValue(action, out operation) || operation.Handler == null)
            {
                Console.WriteLine("[soap] {0}: no such operation here", action);
                WriteFault(reply, "The parking service stand-in does not provide the operation '" + action + "'.", Guid.NewGuid(), true);
                return 500;
            }

            var started = DateTime.UtcNow;
            try
            {
                object request;
                using (var message = _encoder.ReadMessage(new ArraySegment<byte>(body), BufferManager.CreateBufferManager(0, int.MaxValue), contentType))
                    request = operation.Request.FromMessage(message);

                lock (_sync)
                {
                    object response;
                    _beforeHandler(request);
                    try
                    {
                        response = operation.Handler(request);
                    }
                    finally
                    {
                        _afterHandler();
                    }
                    // Written while the lock is held: the reply reads rows that a later request may change.
                    using (var message = operation.Reply.ToMessage(response, MessageVersion.Soap11))
                    {
                        // SOAP 1.1 over HTTP carries no action in the envelope (BasicHttpBinding's replies have none).
                        message.Headers.Action = null;
                        _encoder.WriteMessage(message, reply);
                    }
                }
                Console.WriteLine("[soap] {0}/{1} ok ({2:0} ms)", operation.Contract.Name, operation.Name, (DateTime.UtcNow - started).TotalMilliseconds);
                return 200;
            }
            catch (Exception exception)
            {
                var error = exception is TargetInvocationException && exception.InnerException != null ? exception.InnerException : exception;
                var errorId = Guid.NewGuid();
                Console.WriteLine("[soap] {0}/{1} fault {2}: {3}", operation.Contract.Name, operation.Name, errorId,
                                  error is RequestRefusedException ? error.Message : error.ToString());
                reply.SetLength(0);
                WriteFault(reply, error.Message, errorId, error is RequestRefusedException);
                return 500;
            }
        }

        private void WriteFault(Stream reply, string reason, Guid errorId, bool senderFault)
        {
            // SOAP 1.1 writes these predefined codes as Client and Server.
            var code = new FaultCode(senderFault ? "Sender" : "Receiver");
            using (var message = Message.CreateMessage(MessageVersion.Soap11, code, reason, errorId, null))
                _encoder.WriteMessage(message, reply);
        }

        private sealed class Operation
        {
            public Type Contract;
            public string Name;
            public Type RequestType;
            public Type ResponseType;
            public TypedMessageConverter Request;
            public TypedMessageConverter Reply;
            public Func<object, object> Handler;
        }
    }

    /// <summary>
    /// A request the service refuses, such as one without a signed-in user; it goes back as a
    /// sender fault.
    /// </summary>
    public sealed class RequestRefusedException : Exception
    {
        public RequestRefusedException(string message) : base(message)
        {
        }
    }
}
