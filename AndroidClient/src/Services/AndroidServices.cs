/*
 * Supplies the Android side of the platform services: it reports Android as the OS and terminates
 * the app by killing its own process.
 */
using CoreClient.Interfaces;
using Android.App;
using Android.OS;

namespace AndroidClient.Services
{
    public class AndroidServices : IPlatformSpecificServices
    {
        public AndroidServices()
        {
        }

        public void Terminate()
        {
            Process.KillProcess(Process.MyPid());
        }

        public OSType OS
        {
            get
            {
                return OSType.OS_Android;
            }
        }
    }
}
