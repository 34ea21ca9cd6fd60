// Stands in for the Android device: AndroidClient's GPSService (the location providers).
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using CoreClient.Interfaces;
using CoreClient.Models;
using CoreClient.Resources;

namespace RaltaZoDevice
{
    /// <summary>
    /// The position comes from the setting RALTAZO_GPS ("latitude,longitude"), else from a typed
    /// line; an empty line is a fix that never came. RALTAZO_GPS=off is a device without location
    /// providers.
    /// </summary>
    internal sealed class ConsoleGPSService : IGPSService
    {
        private readonly MainThread _mainThread;
        private readonly TextWriter _output;

        public ConsoleGPSService(MainThread mainThread, TextWriter output)
        {
            _mainThread = mainThread;
            _output = output;
        }

        private static string Setting
        {
            get { return Environment.GetEnvironmentVariable("RALTAZO_GPS"); }
        }

        public bool IsEnabled
        {
            get { return Setting != "off"; }
        }

        public async Task<Coordinate> GetPositionAsync()
        {
            var text = Setting;
            if (string.IsNullOrEmpty(text))
            {
                _output.Write("[gps] position (latitude,longitude; empty: no fix) ");
                text = await _mainThread.AskLine();
            }
            var parts = text.Split(',');
            double latitude, longitude;
            if (parts.Length != 2
                || !double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out latitude)
                || !double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out longitude))
            {
                throw new SlowGPSException(Strings.GPSLocalisationLongtime);
            }
            return new Coordinate { Latitude = latitude, Longitude = longitude };
        }

        public void StopGPS()
        {
        }
    }
}
