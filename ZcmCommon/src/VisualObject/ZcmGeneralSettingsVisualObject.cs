/*
 * Carries the login banner setting, that is whether it is enabled and its text, with public
 * setters on both.
 */
using System;
using System.Runtime.Serialization;

namespace ZcmCommon.VisualObject
{
    [Serializable]
    [DataContract]
    public class ZcmGeneralSettingsVisualObject
    {
        public ZcmGeneralSettingsVisualObject(bool isLoginBannerEnabled, string loginBanner)
        {
            this.IsLoginBannerEnabled = isLoginBannerEnabled;
            this.LoginBanner = loginBanner;
        }

        /// <summary>
        /// Leaves IsLoginBannerEnabled false and LoginBanner null, so the object can be built empty
        /// and filled in through the setters.
        /// </summary>
        public ZcmGeneralSettingsVisualObject()
        {
        }

        [DataMember]
        public bool IsLoginBannerEnabled { get; set; }

        [DataMember]
        public string LoginBanner { get; set; }

        public override string ToString()
        {
            return $"[ZcmGeneralSettingsVisualObject: " +
                $"IsLoginBannerEnabled={IsLoginBannerEnabled}, " +
                $"LoginBanner={LoginBanner}]";
        }
    }
}
