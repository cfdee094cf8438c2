namespace CsvTools
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// The example's file setting, as a program that uses the library would hand it in.
    /// </summary>
    public class FileSetting : IFileSetting
    {
        private string m_SqlStatement;
        private string m_ConnectionString;

        /// <summary>
        /// Initializes a new instance of the <see cref="FileSetting"/> class.
        /// </summary>
        /// <param name="id">The identifier of the setting.</param>
        /// <param name="parent">The parent, or null.</param>
        public FileSetting(string id, IFileSettingParent parent)
        {
            this.ID = id;
            this.Parent = parent;
        }

        /// <summary>
        /// Occurs when a property value is set.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the identifier of the setting.
        /// </summary>
        public string ID { get; }

        /// <summary>
        /// Gets the parent, or null.
        /// </summary>
        public IFileSettingParent Parent { get; }

        /// <summary>
        /// Gets or sets the SQL statement that reads the source.
        /// </summary>
        public string SqlStatement
        {
            get
            {
                return this.m_SqlStatement;
            }
            set
            {
                this.m_SqlStatement = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.SqlStatement)));
            }
        }

        /// <summary>
        /// Gets or sets the connection string of the source.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return this.m_ConnectionString;
            }
            set
            {
                this.m_ConnectionString = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.ConnectionString)));
            }
        }
    }

    /// <summary>
    /// The example's parent of file settings.
    /// </summary>
    public class FileSettingParent : IFileSettingParent
    {
        /// <summary>
        /// Gets the parent's input file settings.
        /// </summary>
        public List<IFileSetting> Input { get; } = new List<IFileSetting>();

        /// <summary>
        /// Gets the parent's input file settings.
        /// </summary>
        IEnumerable<IFileSetting> IFileSettingParent.Input
        {
            get
            {
                return this.Input;
            }
        }
    }
}
