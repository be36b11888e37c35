// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0), which is Windows-only; Mono's own
// System.Data.OleDb is not implemented. Compiled into the program on non-Windows builds only, with the
// members the program calls: it reads the workbook named by the connection string's Data Source,
// the sheet named by "Select * from [sheetN$]", first row as column names (HDR=Yes), every cell as text.
// The .xlsx reading is ExcelDataReader's.
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }
    }

    public class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection selectConnection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            this.selectConnection = selectConnection;
        }

        public int Fill(DataTable dataTable)
        {
            string path = Regex.Match(selectConnection.ConnectionString, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            string sheet = Regex.Match(selectCommandText, @"\[(.+)\$\]").Groups[1].Value;
            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateOpenXmlReader(stream))
            {
                while (!string.Equals(reader.Name, sheet, StringComparison.OrdinalIgnoreCase))
                {
                    if (!reader.NextResult())
                        throw new InvalidOperationException("'" + sheet + "$' is not a valid name in " + path + ".");
                }
                bool header = true;
                while (reader.Read())
                {
                    if (header)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                            dataTable.Columns.Add(Convert.ToString(reader.GetValue(i)));
                        header = false;
                        continue;
                    }
                    DataRow row = dataTable.NewRow();
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        object value = reader.GetValue(i);
                        row[i] = value == null ? (object)DBNull.Value : Convert.ToString(value);
                    }
                    dataTable.Rows.Add(row);
                }
            }
            return dataTable.Rows.Count;
        }
    }
}
