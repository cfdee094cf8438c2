namespace CsvTools
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Alsing.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Tests the jobs of <see cref="SQLWriteControl"/>, shown for the example's file setting as the
    /// example shows it.
    /// </summary>
    public sealed class SQLWriteControlTests : IDisposable
    {
        private Form m_Form;

        /// <summary>
        /// Opening shows the SQL statement in the editor with the SQL CE definition loaded, and the
        /// connection string in the connection box.
        /// </summary>
        [Fact]
        public void OpenShowsTheSetting()
        {
            this.Show(Program.CreateFileSetting());

            SyntaxBoxControl editor = this.Find<SyntaxBoxControl>("textBoxSQL");
            Assert.Equal("SELECT * FROM Orders", editor.Document.Text);
            Assert.Equal("SQL Server Compact", editor.Document.Parser.SyntaxDefinition.Name);
            Assert.Contains("SELECT", editor.Document.Parser.SyntaxDefinition.Keywords);
            Assert.Equal(
                "PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=Orders.accdb;",
                this.Find<TextBox>("textBoxConnection").Text);
        }

        /// <summary>
        /// The connection box suggests the parent's other input IDs, leaving out empty IDs and the
        /// setting's own ID in any case.
        /// </summary>
        [Fact]
        public void SuggestsTheOtherInputIds()
        {
            this.Show(Program.CreateFileSetting());

            Assert.Equal(
                new[] { "Customers", "Products" },
                this.Find<TextBox>("textBoxConnection").AutoCompleteCustomSource.Cast<string>());
        }

        /// <summary>
        /// Without a parent nothing is suggested.
        /// </summary>
        [Fact]
        public void SuggestsNothingWithoutParent()
        {
            this.Show(new FileSetting("Orders", null));

            Assert.Empty(this.Find<TextBox>("textBoxConnection").AutoCompleteCustomSource);
        }

        /// <summary>
        /// Leaving the editor writes its text to SqlStatement; a change of SqlStatement shows in the
        /// editor until the window is closed.
        /// </summary>
        [Fact]
        public void LeavingTheEditorWritesTheStatement()
        {
            FileSetting fileSetting = Program.CreateFileSetting();
            this.Show(fileSetting);
            SyntaxBoxControl editor = this.Find<SyntaxBoxControl>("textBoxSQL");

            this.Leave(editor, "SELECT Id FROM Orders");
            Assert.Equal("SELECT Id FROM Orders", fileSetting.SqlStatement);

            fileSetting.SqlStatement = "SELECT Name FROM Customers";
            Assert.Equal("SELECT Name FROM Customers", editor.Document.Text);

            this.m_Form.Dispose();
            fileSetting.SqlStatement = "SELECT * FROM Products";
            Assert.Equal("SELECT Name FROM Customers", editor.Document.Text);
        }

        /// <summary>
        /// A change of SqlStatement reaches the editor before its first validation too.
        /// </summary>
        [Fact]
        public void EditorFollowsTheStatementBeforeItsFirstValidation()
        {
            FileSetting fileSetting = Program.CreateFileSetting();
            this.Show(fileSetting);

            fileSetting.SqlStatement = "SELECT Name FROM Customers";
            Assert.Equal("SELECT Name FROM Customers", this.Find<SyntaxBoxControl>("textBoxSQL").Document.Text);
        }

        /// <summary>
        /// A connection typed into the box is written to ConnectionString when the box is left.
        /// </summary>
        [Fact]
        public void LeavingTheConnectionBoxWritesTheConnection()
        {
            FileSetting fileSetting = Program.CreateFileSetting();
            this.Show(fileSetting);

            this.Leave(this.Find<TextBox>("textBoxConnection"), "Customers");
            Assert.Equal("Customers", fileSetting.ConnectionString);
        }

        /// <summary>
        /// The Access and Excel dialogs set the connection string of the chosen file, a workbook's
        /// with a header row and mixed columns read as text; Cancel leaves it.
        /// </summary>
        /// <param name="button">The button's name.</param>
        /// <param name="title">The dialog's title.</param>
        /// <param name="name">The chosen file's name.</param>
        /// <param name="format">The expected connection string, {0} standing for the file.</param>
        [Theory]
        [InlineData("buttonAccess", "Access database", "Sales.accdb", "PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source={0};Persist Security Info=False;")]
        [InlineData("buttonExcel", "Excel workbook", "Book.xlsx", "PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0 Xml;HDR=Yes;IMEX=1\";")]
        public void ConnectionButtonSetsTheChosenFile(string button, string title, string name, string format)
        {
            FileSetting fileSetting = Program.CreateFileSetting();
            this.Show(fileSetting);
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string fileName = Path.Combine(folder, name);
            File.WriteAllText(fileName, string.Empty);

            this.Click(button, title, fileName);
            Assert.Equal(string.Format(format, fileName), fileSetting.ConnectionString);

            this.Click(button, title, null);
            Assert.Equal(string.Format(format, fileName), fileSetting.ConnectionString);
        }

        /// <summary>
        /// Tool DB sets the SQL CE connection string of ToolDB.sdf beside the settings file, which
        /// by default is in the program's folder.
        /// </summary>
        [Fact]
        public void ToolDbSetsTheToolDatabase()
        {
            FileSetting fileSetting = Program.CreateFileSetting();
            this.Show(fileSetting);

            this.Click("buttonToolDB", null, null);
            Assert.Equal(
                "PROVIDER=Microsoft.SQLSERVER.CE.OLEDB.4.0;Data Source=" +
                AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + "\\ToolDB.sdf;",
                fileSetting.ConnectionString);
        }

        /// <summary>
        /// The layout fills the control as it is resized.
        /// </summary>
        [Fact]
        public void LayoutFillsTheResizedControl()
        {
            SQLWriteControl control = this.Show(Program.CreateFileSetting());

            this.m_Form.ClientSize = new Size(700, 500);
            Assert.Equal(new Size(700, 500), control.Size);
            Assert.Equal(control.Size, this.Find<TableLayoutPanel>("tableLayoutPanelWrite").Size);
        }

        /// <summary>
        /// Without a file setting the control still opens with the definition loaded.
        /// </summary>
        [Fact]
        public void OpensWithoutFileSetting()
        {
            this.Show(null);

            Assert.NotNull(this.Find<SyntaxBoxControl>("textBoxSQL").Document.Parser.SyntaxDefinition);
        }

        /// <summary>
        /// The provider, version and flags of an Excel connection string follow the extension and
        /// the two flags.
        /// </summary>
        /// <param name="fileName">The workbook's file name.</param>
        /// <param name="hasFieldHeader">Whether the first row holds the field names.</param>
        /// <param name="mixedAsText">Whether mixed columns are read as text.</param>
        /// <param name="expected">The expected connection string.</param>
        [Theory]
        [InlineData("a.xls", true, false, "PROVIDER=Microsoft.Jet.OLEDB.4.0;Data Source=a.xls;Extended Properties=\"Excel 8.0;HDR=Yes\";")]
        [InlineData("a.xlsx", false, true, "PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=a.xlsx;Extended Properties=\"Excel 12.0 Xml;HDR=No;IMEX=1\";")]
        [InlineData("a.XLSM", false, false, "PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=a.XLSM;Extended Properties=\"Excel 12.0 Macro;HDR=No\";")]
        [InlineData("a.xlsb", true, true, "PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=a.xlsb;Extended Properties=\"Excel 12.0;HDR=Yes;IMEX=1\";")]
        public void ExcelConnectionStringFollowsExtensionAndFlags(string fileName, bool hasFieldHeader, bool mixedAsText, string expected)
        {
            Assert.Equal(expected, ExcelFileReader.GetExcelConnectionString(fileName, hasFieldHeader, mixedAsText));
        }

        /// <summary>
        /// Closes the window that a test opened.
        /// </summary>
        public void Dispose()
        {
            this.m_Form?.Dispose();
        }

        /// <summary>
        /// Shows the control for the file setting in the example's window.
        /// </summary>
        private SQLWriteControl Show(IFileSetting fileSetting)
        {
            this.m_Form = Program.CreateForm(fileSetting);
            this.m_Form.Show();
            Application.DoEvents();
            return (SQLWriteControl)this.m_Form.Controls[0];
        }

        /// <summary>
        /// Finds a control of the window by its name.
        /// </summary>
        private T Find<T>(string name)
            where T : Control
        {
            return (T)this.m_Form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Types the text into the control, then leaves it for the Tool DB button.
        /// </summary>
        private void Leave(Control control, string text)
        {
            this.m_Form.ActiveControl = control;
            control.Text = text;
            this.m_Form.ActiveControl = this.Find<Button>("buttonToolDB");
        }

        /// <summary>
        /// Clicks the button and answers the file dialog with the title: opens the file, or with a
        /// null file name cancels.
        /// </summary>
        private void Click(string button, string title, string fileName)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == title);
                if (dialog == null)
                {
                    return;
                }

                timer.Stop();
                if (fileName != null)
                {
                    dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                }

                dialog.Controls.OfType<Button>().First(b => b.Text == (fileName == null ? "Cancel" : "Open")).PerformClick();
            };
            timer.Start();
            this.Find<Button>(button).PerformClick();
            timer.Dispose();
        }
    }
}
