/*
 * Stand-in for the wireless adapter and the WLAN API's push-button (WPS) connection, a device that
 * is not rebuilt here. It plays one access point, given by the setting WIZCONNECTION_WPS_AP as
 * "name;key": unset, no WPS access point is found; a name without a key, the profile the access
 * point hands over is faulty; else the connection is made with that name and key.
 */
using System;

namespace WlanApi
{
    /// <summary>
    /// One result for each notification of the push-button page.
    /// </summary>
    public enum WpsResult
    {
        Success,
        ConfigFail,
        Undefined,
        NotSupported,
        APNotDiscovered,
        DeviceNotDiscovered,
        DeviceRemoved,
        WlanApiError,
        TimeOut,
        PushButtonNotPressed,
        ProfileErrors
    }

    public class WlanAdapter
    {
        public WpsResult ConnectPushButton(out string ssid, out string key)
        {
            ssid = null;
            key = null;

            string _accessPoint = Environment.GetEnvironmentVariable("WIZCONNECTION_WPS_AP");
            if (string.IsNullOrEmpty(_accessPoint))
                return (WpsResult.APNotDiscovered);

            string[] _parts = _accessPoint.Split(new[] { ';' }, 2);
            if (_parts.Length < 2 || _parts[1].Length == 0)
                return (WpsResult.ProfileErrors);

            ssid = _parts[0];
            key = _parts[1];
            return (WpsResult.Success);
        }
    }
}
