using System.Net;

namespace BetterDesktopTool.License
{
    /// <summary>
    /// The licence type holds for this run only: NoLicense until the licence server accepts a key.
    /// </summary>
    public static class LicenseManager
    {
        public enum LicenseTypeEnum
        {
            NoLicense,
            StandardCommercial,
            Full
        }

        private static LicenseTypeEnum m_licenseType = LicenseTypeEnum.NoLicense;

        public static LicenseTypeEnum LicenseType
        {
            get
            {
                return m_licenseType;
            }
        }

        /// <summary>
        /// Posts the key to the licence server (setting LicenseUrl). A refused key or an unreachable
        /// server throws a WebException and leaves the licence type as it is.
        /// </summary>
        public static void activate(string strKey)
        {
            using (WebClient client = new WebClient())
            {
                client.UploadString(Properties.Settings.Default.LicenseUrl, strKey);
            }
            m_licenseType = LicenseTypeEnum.Full;
        }
    }
}
