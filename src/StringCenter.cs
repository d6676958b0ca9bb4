using System;

namespace RouteManager
{
    /// <summary>
    /// Shared strings and slot numbers for FormBasicConfig: the On/Off and open-network texts of
    /// the SSID panels, the uci section names of the seven extra networks, and the first slot of
    /// their 12-slot command blocks.
    /// </summary>
    class StringCenter
    {
        public const string InfoOnTypeOn = "On";
        public const string InfoOnTypeOff = "Off";
        public const string InfoIsEncryption = "NONE";

        public const string OtherSSID1 = "ssid2";
        public const string OtherSSID2 = "ssid3";
        public const string OtherSSID3 = "ssid4";
        public const string OtherSSID4 = "ssid5";
        public const string OtherSSID5 = "ssid6";
        public const string OtherSSID6 = "ssid7";
        public const string OtherSSID7 = "ssid8";

        // After the main network's slots 0..5; the last block ends at 10 + 83, before the fixed
        // tail 100..109.
        public const int cmdListTmp0 = 10;
    }
}
