namespace BetterDesktopTool.WindowClassification
{
    public class WindowClassifierList
    {
        public const string WindowIgnoreClassifierPath = "Software\\BetterDesktopTool\\IgnoredWindows";
    }
}
