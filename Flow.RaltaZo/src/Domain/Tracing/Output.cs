/*
 * Holds one traced output, made of its key, text content, creation time and owning trace, as a
 * data-contract object that raises PropertyChanged when a setter stores a new value. Each public
 * setter compares against the current value and returns early on a match, so handlers only see
 * real changes. TraceId has no field of its own: it reads and writes the TraceId inside the key
 * object. The explicit IOutput members expose the same fields read-only.
 */
namespace Flow.RaltaZo.Domain.Tracing
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the data-contract serializer keep object identity, so an instance
    /// reached more than once in a graph is written once and referenced after that.
    /// </summary>
    [DataContract(IsReference = true, Name = "Output", Namespace = "http://Flow.RaltaZo/Domain/Tracing")]
    public class Output : IOutput, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember(Name = "Key")]
        private OutputKey _key;

        [DataMember(Name = "Content")]
        private string _content;

        [DataMember(Name = "CreatedOn")]
        private DateTime _createdOn;

        [DataMember(Name = "Trace")]
        private Trace _trace;

        public Output()
        {
            _key = new OutputKey();
        }

        public Output(OutputKey key, string content, DateTime createdOn)
        {
            _key = key;
            _content = content;
            _createdOn = createdOn;
            _trace = null;
        }

        public Output(OutputKey key, string content, DateTime createdOn, Trace trace)
        {
            _key = key;
            _content = content;
            _createdOn = createdOn;
            _trace = trace;
        }

        public OutputKey Key { get { return _key; } }
        public Guid TraceId
        {
            get { return Key.TraceId; }
            set
            {
                if (Key.TraceId == value)
                    return;

                // The key object is changed in place, so any other holder of the same OutputKey
                // instance sees the new TraceId too.
                Key.TraceId = value;
                OnPropertyChanged();
            }
        }

        string IOutput.Content { get { return _content; } }

        public string Content
        {
            get { return _content; }
            set
            {
                if (_content == value)
                    return;

                _content = value;
                OnPropertyChanged();
            }
        }

        DateTime IOutput.CreatedOn { get { return _createdOn; } }

        public DateTime CreatedOn
        {
            get { return _createdOn; }
            set
            {
                if (_createdOn == value)
                    return;

                _createdOn = value;
                OnPropertyChanged();
            }
        }

        public Trace Trace
        {
            get { return _trace; }
            set
            {
                // This is a reference comparison: assigning a different Trace instance raises
                // PropertyChanged even if it holds the same data.
                if (ReferenceEquals(_trace, value))
                    return;

                _trace = value;
                OnPropertyChanged();
            }
        }
        ITrace IOutput.Trace { get { return _trace; } }

        #region Helper methods

        protected void OnPropertyChanged([CallerMemberName] string property = null)
        {
            // The local copy means a handler removed on another thread between the null check and
            // the call cannot cause a NullReferenceException; CallerMemberName fills in the
            // calling setter's name, for example "Content".
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(property));
        }

        #endregion
    }
}
