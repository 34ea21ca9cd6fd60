/*
 * Gets one position as a task. It first asks the GPS provider for a single fix. If none arrives
 * within 6 seconds, it cancels that request and asks the network provider. If there is still no
 * fix 6 seconds later, the task fails with SlowGPSException. A nested listener completes the
 * shared TaskCompletionSource, and its HasResult flag is what the timeouts check. Each call
 * overwrites the three fields, so StopGPS and any pending timeouts act on the most recent call's
 * manager and listener.
 */
using System;
using CoreClient.Models;
using CoreClient.Resources;
using CoreClient.Interfaces;
using System.Threading.Tasks;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.App;

namespace AndroidClient.Services
{
    public class GPSService : Java.Lang.Object, IGPSService
    {
        /// <summary>
        /// These fields hold state for the latest request only and are replaced by each
        /// GetPositionAsync call.
        /// </summary>
        private TaskCompletionSource<Coordinate> _tcs = null;
        private LocationManager _locationManager = null;
        private GPSListener _locationListener = null;

        public GPSService()
        {

        }

        #region IGPSService implementation

        public Task<Coordinate> GetPositionAsync()
        {
            this._tcs = new TaskCompletionSource<Coordinate>();
            this._locationListener = new GPSListener(_tcs);

            this._locationManager = (LocationManager) Application.Context.GetSystemService(Context.LocationService);

            try
            {
                // The listener callback and both timeouts are tied to the calling thread's looper.
                Looper looper = Looper.MyLooper();
                this._locationManager.RequestSingleUpdate(LocationManager.GpsProvider, this._locationListener, looper);

                var handler = new Handler(looper);
                // The first timeout fires after 6000 ms. Nothing happens if the GPS fix already
                // arrived.
                handler.PostDelayed(() =>
                    {
                        if (!this._locationListener.HasResult)
                        {
                            // The GPS request is removed before the network request, so only the
                            // network request can still reach the shared listener.
                            this._locationManager.RemoveUpdates(this._locationListener);

                            try
                            {
                                Looper nextLooper = Looper.MyLooper();
                                var nextHandler = new Handler(nextLooper);
                                // The second 6000 ms timeout is posted on the same handler as the
                                // first, so the whole fallback gives up about 12 seconds after the
                                // call.
                                handler.PostDelayed(() =>
                                    {
											// Second period = 6 sec
                                        if (!this._locationListener.HasResult)
                                        {
                                            this._locationManager.RemoveUpdates(this._locationListener);

                                            // TrySetException is used because the listener may
                                            // already have completed the task.
                                            this._tcs.TrySetException(new SlowGPSException(Strings.GPSLocalisationLongtime));
                                        }
                                    }, 6000);
											
                                // A null looper delivers callbacks on the calling thread. Here
                                // that is the handler's looper thread, the same one the timeouts
                                // run on.
                                this._locationManager.RequestSingleUpdate(LocationManager.NetworkProvider, this._locationListener, null);
                            }
                            catch (Java.Lang.SecurityException)
                            {
                                this._tcs.TrySetException(new GPSServiceException(Strings.GPSServiceNoPermission));
                            }
                            catch (Java.Lang.IllegalArgumentException)
                            {
                                this._tcs.TrySetException(new GPSServiceException(Strings.GPSServiceNoProvider));
                            }
                        }

                    }, 6000);


            }
            catch (Java.Lang.SecurityException)
            {
                // Plain SetException is used here because the exception comes from the first
                // request, before any timeout was posted, so the task is still fresh.
                this._tcs.SetException(new GPSServiceException(Strings.GPSServiceNoPermission));
            }
            catch (Java.Lang.IllegalArgumentException)
            {
                this._tcs.SetException(new GPSServiceException(Strings.GPSServiceNoProvider));
            };

            return this._tcs.Task;
        }

        public void StopGPS()
        {
            // This returns quietly unless a manager and a listener both exist. The listener is
            // only created by GetPositionAsync.
            if (this._locationListener == null || this._locationManager == null)
            {
                return;
            }

            this._locationManager.RemoveUpdates(this._locationListener);
        }
			
        public bool IsEnabled
        {
            get
            {
                try
                {
                    this._locationManager = (LocationManager) Application.Context.GetSystemService(Context.LocationService);
                    // The result is true if either GPS or network location is enabled.
                    return this._locationManager.IsProviderEnabled(LocationManager.GpsProvider) || this._locationManager.IsProviderEnabled(LocationManager.NetworkProvider);
                }
                catch (Java.Lang.Exception)
                {
                    // Any Java exception from the location service is reported as missing
                    // permission.
                    throw new GPSServiceException(Strings.GPSServiceNoPermission);
                }
            }
        }

        #endregion

        /// <summary>
        /// The first fix is turned into a Coordinate that completes the task it was given, and
        /// HasResult is raised first so the timeouts stand down.
        /// </summary>
        internal class GPSListener : Java.Lang.Object, ILocationListener
        {
            private TaskCompletionSource<Coordinate> _tcs;

            internal GPSListener(TaskCompletionSource<Coordinate> tcs)
            {
                this.HasResult = false;

                this._tcs = tcs;
            }

            public bool HasResult
            {
                get;
                private set;
            }

            public void OnLocationChanged(Location location)
            {
                this.HasResult = true;

                this._tcs.SetResult(new Coordinate
                    {
                        Latitude = location.Latitude,
                        Longitude = location.Longitude
                    });
            }
            /// <summary>
            /// Provider and status changes are ignored; only a delivered location completes the
            /// task.
            /// </summary>
            public void OnProviderDisabled(string provider) { }
            public void OnProviderEnabled(string provider) { }
            public void OnStatusChanged(string provider, Availability status, Bundle extras) { }
        }
    }

}
