namespace CsvTools
{
    using System;
    using System.IO;

    /// <summary>
    /// Knows where the program keeps its settings.
    /// </summary>
    public static class SettingHelperLib
    {
        /// <summary>
        /// Gets or sets the full path of the program's settings file; by default Setting.xml in the
        /// program's own folder.
        /// </summary>
        public static string SettingFile { get; set; } =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting.xml");
    }
}
