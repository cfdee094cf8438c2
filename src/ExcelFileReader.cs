namespace CsvTools
{
    using System.Globalization;
    using System.IO;

    /// <summary>
    /// Reads Excel workbooks through OLE DB.
    /// </summary>
    public static class ExcelFileReader
    {
        /// <summary>
        /// Gets the OLE DB connection string of an Excel workbook, with the provider and version
        /// that the file's extension calls for.
        /// </summary>
        /// <param name="fileName">The workbook's file name.</param>
        /// <param name="hasFieldHeader">true if the first row holds the field names.</param>
        /// <param name="mixedAsText">true if columns of mixed types are read as text.</param>
        /// <returns>The connection string.</returns>
        public static string GetExcelConnectionString(string fileName, bool hasFieldHeader, bool mixedAsText)
        {
            string provider = "Microsoft.ACE.OLEDB.12.0";
            string version;
            switch (Path.GetExtension(fileName).ToUpperInvariant())
            {
                case ".XLS":
                    provider = "Microsoft.Jet.OLEDB.4.0";
                    version = "Excel 8.0";
                    break;
                case ".XLSM":
                    version = "Excel 12.0 Macro";
                    break;
                case ".XLSB":
                    version = "Excel 12.0";
                    break;
                default:
                    // .xlsx, and any other file is read as one.
                    version = "Excel 12.0 Xml";
                    break;
            }

            return string.Format(
                CultureInfo.InvariantCulture,
                "PROVIDER={0};Data Source={1};Extended Properties=\"{2};HDR={3}{4}\";",
                provider,
                fileName,
                version,
                hasFieldHeader ? "Yes" : "No",
                mixedAsText ? ";IMEX=1" : string.Empty);
        }
    }
}
