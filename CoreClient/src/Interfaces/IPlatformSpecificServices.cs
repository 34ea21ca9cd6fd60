/*
 * Lets shared code call Terminate and read the platform's OSType.
 */
namespace CoreClient.Interfaces
{
    public enum OSType
    {
        Windows,
        WindowsPhone,
        Android,
        IOS
    }

    public interface IPlatformSpecificServices
    {
        void Terminate();

        OSType OS { get; }
    }
}
