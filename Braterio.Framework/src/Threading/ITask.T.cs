/*
 * Task contract whose execution also returns a typed result.
 */
namespace Braterio.Framework.Threading
{
    public interface ITask<out T> : ITask
    {
        T Result { get; }

        T Execute();
    }
}
