namespace CsvTools
{
    using System.ComponentModel;

    /// <summary>
    /// The setting of one file: its source connection and SQL statement. The library's caller
    /// implements it.
    /// </summary>
    public interface IFileSetting : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the identifier of the setting.
        /// </summary>
        string ID { get; }

        /// <summary>
        /// Gets or sets the SQL statement that reads the source.
        /// </summary>
        string SqlStatement { get; set; }

        /// <summary>
        /// Gets or sets the connection string of the source.
        /// </summary>
        string ConnectionString { get; set; }

        /// <summary>
        /// Gets the parent that holds this setting among its inputs, or null.
        /// </summary>
        IFileSettingParent Parent { get; }
    }
}
