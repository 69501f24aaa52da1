namespace BetterDesktopTool.Utils
{
    public static class Autostart
    {
        public static void addAutoStart()
        {
        }

        public static void removeAutoStart()
        {
        }

        public static bool isAutoStartEnabled()
        {
            return false;
        }
    }
}
