// Stand-in for the device/ad/video SDK (Talmenix.BabyModule.BabySystem). Its answers come from
// environment variables: TALMENIX_LANGUAGE (default "en"), TALMENIX_CHANNEL, TALMENIX_PLATFORM
// ("android" or "ios"; anything else is neither) and TALMENIX_NETWORK ("none" is offline, "carrier"
// is a mobile network, anything else Wi-Fi). What it is asked to do is recorded in Requests and logged.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Talmenix.BabyModule
{
    public static class BabySystem
    {
        /// <summary>What the game asked the SDK to do, in order.</summary>
        public static readonly List<string> Requests = new List<string>();

        static BabySystem()
        {
            Host.Resetting += Requests.Clear;
        }

        private static string Setting(string name) { return Environment.GetEnvironmentVariable(name) ?? string.Empty; }

        public static bool BABY_IS_AND { get { return Setting("TALMENIX_PLATFORM") == "android"; } }

        public static bool BABY_IS_IOS { get { return Setting("TALMENIX_PLATFORM") == "ios"; } }

        public static NetworkReachability internetReachability
        {
            get
            {
                switch (Setting("TALMENIX_NETWORK"))
                {
                    case "none": return NetworkReachability.NotReachable;
                    case "carrier": return NetworkReachability.ReachableViaCarrierDataNetwork;
                    default: return NetworkReachability.ReachableViaLocalAreaNetwork;
                }
            }
        }

        public static string GetLanguage()
        {
            var language = Setting("TALMENIX_LANGUAGE");
            return language == string.Empty ? "en" : language;
        }

        public static string GetUmengChanel() { return Setting("TALMENIX_CHANNEL"); }

        public static void HideAdView() { Record("HideAdView"); }

        public static void OpenYouTubeWebView() { Record("OpenYouTubeWebView"); }

        public static void PlayVideoList(string list) { Record("PlayVideoList " + list); }

        private static void Record(string request)
        {
            Requests.Add(request);
            Debug.Log("[BabySystem] " + request);
        }
    }
}
