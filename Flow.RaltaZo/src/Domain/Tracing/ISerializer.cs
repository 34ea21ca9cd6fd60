/*
 * Turns an object into data on a stream or text writer and back; deserializing returns object, so
 * callers must cast.
 */
namespace Flow.RaltaZo.Domain.Tracing
{
    using System.IO;

    public interface ISerializer
    {
        void Serialize(Stream stream, object instance);
        void Serialize(TextWriter textWriter, object instance);
        object Deserialize(Stream stream);
        object Deserialize(TextReader textReader);
    }
}
