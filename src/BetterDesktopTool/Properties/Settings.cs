using System.Configuration;

namespace BetterDesktopTool.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono writes a setting that was read but not set in this run as an empty value, which
        /// loads as its default the next time; so every loaded value is set again before saving.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue value in PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
            base.Save();
        }
    }
}
