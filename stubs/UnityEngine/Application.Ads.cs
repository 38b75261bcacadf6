// Stand-in for UnityEngine.Application's advertising id request (engine not rebuilt); id and tracking flag come from settings.
using System;

namespace UnityEngine
{
    public static partial class Application
    {
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        /// <summary>The device's advertising id and whether the user allows tracking (env GAME_AD_ID / GAME_AD_TRACKING).</summary>
        public static string AdvertisingId = Environment.GetEnvironmentVariable("GAME_AD_ID") ?? string.Empty;
        public static bool AdTrackingEnabled = Environment.GetEnvironmentVariable("GAME_AD_TRACKING") is "1" or "true";

        public static bool RequestAdvertisingIdentifierAsync(AdvertisingIdentifierCallback delegateMethod)
        {
            delegateMethod(AdvertisingId, AdTrackingEnabled, AdvertisingId.Length == 0 ? "No advertising id on this device" : string.Empty);
            return true;
        }
    }
}
