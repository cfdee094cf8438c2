using Alsing.SourceCode;
using System;
using System.Windows.Forms;

namespace CsvTools
{
    using System.ComponentModel;
    using System.IO;

    public partial class SQLWriteControl : UserControl
    {
        private readonly IFileSetting m_FileSetting;

        /// <summary>
        /// Initializes a new instance of the <see cref="SQLWriteControl"/> class.
        /// </summary>
        /// <param name="fileSetting">The file setting.</param>
        public SQLWriteControl(IFileSetting fileSetting)
        {
            this.m_FileSetting = fileSetting;
            this.InitializeComponent();
            // Loads the SQL CE highlighting rules from an embedded resource before any text is
            // placed in the editor.
            this.textBoxSQL.Document.Parser.SyntaxDefinition =
                new SyntaxDefinitionLoader().LoadXML(CsvToolLib.Resources.MSSQLCE);

            if (this.m_FileSetting != null)
            {
                // The connection text box is bound to ConnectionString through this source, so the
                // button handlers below only need to write the setting.
                this.fileSettingBindingSource.DataSource = fileSetting;
                this.textBoxSQL.Document.Text = this.m_FileSetting.SqlStatement;
                this.m_FileSetting.PropertyChanged +=
                    new PropertyChangedEventHandler(this.fileSetting_PropertyChanged);

                var autoCompletionSourceIds = new AutoCompleteStringCollection();
                if (this.m_FileSetting.Parent != null)
                {
                    foreach (IFileSetting file in this.m_FileSetting.Parent.Input)
                    {
                        // Suggests the IDs of the parent's other inputs. Empty IDs and this
                        // setting's own ID are skipped, compared ignoring case. Without a parent
                        // the list stays empty.
                        if (!string.IsNullOrEmpty(file.ID)
                            && !file.ID.Equals(this.m_FileSetting.ID, StringComparison.OrdinalIgnoreCase))
                            autoCompletionSourceIds.Add(file.ID);
                    }
                }

                this.textBoxConnection.AutoCompleteCustomSource = autoCompletionSourceIds;
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the file setting.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void fileSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only SqlStatement is copied by hand; ConnectionString reaches the text box through
            // the binding.
            if (e.PropertyName == "SqlStatement")
                this.textBoxSQL.Document.Text = this.m_FileSetting.SqlStatement;
        }

        /// <summary>
        /// Gets the selected file setting object
        /// </summary>
        /// <value>The file setting.</value>
        public IFileSetting FileSetting
        {
            get
            {
                return this.m_FileSetting;
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonAccess control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonAccess_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                fileDialog.DefaultExt = "*.mdb";
                fileDialog.Filter =
                    "Access database (*.mdb;*.accdb)|*.mdb;*.accdb" + "|" +
                    "All files (*.*)|*.*";
                fileDialog.Title = "Access database";

                // On cancel the connection string is left unchanged.
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The ACE provider opens both .mdb and .accdb files.
                    this.m_FileSetting.ConnectionString = string.Format(
                        System.Globalization.CultureInfo.InvariantCulture,
                        "PROVIDER=Microsoft.ACE.OLEDB.12.0;" +
                        "Data Source={0};" +
                        "Persist Security Info=False;", fileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonExcel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonExcel_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                fileDialog.DefaultExt = "*.xls";
                fileDialog.Filter =
                    "Excel files (*.xls;*.xlsx;*.xlsm;*.xlsb)|*.xls;*.xlsx;*.xlsm;*.xlsb" + "|" +
                    "All files (*.*)|*.*";
                fileDialog.Title = "Excel workbook";

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.m_FileSetting.ConnectionString =
                        ExcelFileReader.GetExcelConnectionString(fileDialog.FileName, true, true);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonToolDB control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonToolDB_Click(object sender, EventArgs e)
        {
            // The tool database is expected beside the settings file. For example, with
            // C:\Data\Setting.xml the source becomes C:\Data\ToolDB.sdf.
            string dataFolder = Path.GetDirectoryName(SettingHelperLib.SettingFile);

            this.m_FileSetting.ConnectionString =
                string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "PROVIDER=Microsoft.SQLSERVER.CE.OLEDB.4.0;Data Source={0}\\ToolDB.sdf;", dataFolder);
        }

        /// <summary>
        /// Handles the Resize event of the SQLWriteControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void SQLWriteControl_Resize(object sender, EventArgs e)
        {
            // The layout panel is not docked, so it is sized by hand to fill the control.
            this.tableLayoutPanelWrite.Width = this.Width;
            this.tableLayoutPanelWrite.Height = this.Height;
        }

        /// <summary>
        /// Handles the Validated event of the textBoxSQL control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void textBoxSQL_Validated(object sender, EventArgs e)
        {
            // Detach the refresh handler while writing the editor's text back, so the change to
            // SqlStatement does not reload the same text into the editor.
            this.m_FileSetting.PropertyChanged -=
                new PropertyChangedEventHandler(this.fileSetting_PropertyChanged);

            this.m_FileSetting.SqlStatement = this.textBoxSQL.Document.Text;
            this.m_FileSetting.PropertyChanged +=
                new PropertyChangedEventHandler(this.fileSetting_PropertyChanged);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The file setting outlives the control, so it must no longer call back into it.
            if (disposing && (this.m_FileSetting != null))
            {
                this.m_FileSetting.PropertyChanged -=
                    new PropertyChangedEventHandler(this.fileSetting_PropertyChanged);
            }
            base.Dispose(disposing);
        }
    }
}
