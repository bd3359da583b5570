// Stand-in for the ACE OLE DB provider (Microsoft.ACE.OLEDB.12.0), a Windows component that
// the .xls import reaches through System.Data.OleDb and that Mono's OleDb cannot load. These
// classes take the place of the OleDb calls the program makes and read the workbook named by
// "Data Source=" with ExcelDataReader: one table per sheet ("Sheet1$"), and with HDR=YES the
// first row gives the column names.
using System;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly string connectionString;
        internal DataSet Sheets;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void Open()
        {
            string path = Regex.Match(connectionString, "Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
            bool header = Regex.IsMatch(connectionString, "HDR=YES", RegexOptions.IgnoreCase);
            Sheets = new DataSet();
            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    DataTable table = Sheets.Tables.Add(reader.Name + "$");
                    bool first = header;
                    while (reader.Read())
                    {
                        while (table.Columns.Count < reader.FieldCount)
                        {
                            string name = "F" + (table.Columns.Count + 1);
                            if (first && reader.GetValue(table.Columns.Count) != null)
                            {
                                name = reader.GetValue(table.Columns.Count).ToString();
                            }
                            table.Columns.Add(table.Columns.Contains(name) ? name + table.Columns.Count : name);
                        }
                        if (!first)
                        {
                            object[] values = new object[table.Columns.Count];
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                values[i] = reader.GetValue(i) ?? DBNull.Value;
                            }
                            table.Rows.Add(values);
                        }
                        first = false;
                    }
                } while (reader.NextResult());
            }
        }

        /// <summary>Lists the sheets as tables, each with its TABLE_NAME.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable tables = new DataTable();
            tables.Columns.Add("TABLE_NAME");
            foreach (DataTable sheet in Sheets.Tables)
            {
                tables.Rows.Add(sheet.TableName);
            }
            return tables;
        }
    }

    public class OleDbCommand
    {
        internal readonly string CommandText;
        internal readonly OleDbConnection Connection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            this.command = command;
        }

        /// <summary>Runs "SELECT * FROM [sheet$]": copies that sheet into dataSet.</summary>
        public int Fill(DataSet dataSet)
        {
            string name = Regex.Match(command.CommandText, @"FROM\s+\[(.*)\]\s*$", RegexOptions.IgnoreCase).Groups[1].Value.Replace("]]", "]");
            DataTable table = command.Connection.Sheets.Tables[name].Copy();
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }
    }
}
