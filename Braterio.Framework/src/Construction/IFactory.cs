/*
 * Contract for producing a reference-type instance with no arguments.
 */
namespace Braterio.Framework.Construction
{
    public interface IFactory<out T> where T : class
    {
         T Create();
    }
}
