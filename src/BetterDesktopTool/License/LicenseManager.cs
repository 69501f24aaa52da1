namespace BetterDesktopTool.License
{
    public static class LicenseManager
    {
        public enum LicenseTypeEnum
        {
            NoLicense,
            StandardCommercial
        }

        public static LicenseTypeEnum LicenseType
        {
            get
            {
                return LicenseTypeEnum.NoLicense;
            }
        }
    }
}
