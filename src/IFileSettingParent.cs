namespace CsvTools
{
    using System.Collections.Generic;

    /// <summary>
    /// The parent of file settings. The library's caller implements it.
    /// </summary>
    public interface IFileSettingParent
    {
        /// <summary>
        /// Gets the parent's input file settings.
        /// </summary>
        IEnumerable<IFileSetting> Input { get; }
    }
}
