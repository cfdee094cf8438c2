namespace CsvTools
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the SQLWriteControl for one file setting and prints the setting when the window closes.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Creates the example's file setting, whose parent has a few other inputs.
        /// </summary>
        /// <returns>The file setting.</returns>
        public static FileSetting CreateFileSetting()
        {
            var parent = new FileSettingParent();
            var fileSetting = new FileSetting("Orders", parent)
            {
                SqlStatement = "SELECT * FROM Orders",
                ConnectionString = "PROVIDER=Microsoft.ACE.OLEDB.12.0;Data Source=Orders.accdb;",
            };
            parent.Input.Add(fileSetting);
            parent.Input.Add(new FileSetting("Customers", parent));
            parent.Input.Add(new FileSetting(string.Empty, parent));
            parent.Input.Add(new FileSetting("ORDERS", parent));
            parent.Input.Add(new FileSetting("Products", parent));
            return fileSetting;
        }

        /// <summary>
        /// Creates the window that the control fills.
        /// </summary>
        /// <param name="fileSetting">The file setting.</param>
        /// <returns>The window.</returns>
        public static Form CreateForm(IFileSetting fileSetting)
        {
            var form = new Form { Text = "SQL Write Control", ClientSize = new Size(600, 300) };
            form.Controls.Add(new SQLWriteControl(fileSetting) { Dock = DockStyle.Fill });
            return form;
        }

        /// <summary>
        /// Starts the example.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            FileSetting fileSetting = CreateFileSetting();
            Application.Run(CreateForm(fileSetting));
            Console.WriteLine("ConnectionString: " + fileSetting.ConnectionString);
            Console.WriteLine("SqlStatement: " + fileSetting.SqlStatement);
        }
    }
}
