// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono does not implement: reads
// the Excel workbook or the delimited text file that a Jet connection string names, the first row
// giving the column names, every value as text. ExcelDataReader reads the workbooks.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;

using ExcelDataReader;
using Microsoft.VisualBasic.FileIO;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection : IDisposable
    {
        readonly DbConnectionStringBuilder builder = new DbConnectionStringBuilder();

        public OleDbConnection(string connectionString)
        {
            builder.ConnectionString = connectionString;
        }

        string DataSource
        {
            get { return (string)builder["Data Source"]; }
        }

        // "Text;..." names a folder of delimited files; otherwise Data Source is a workbook.
        bool IsText
        {
            get { return ((string)builder["Extended Properties"]).StartsWith("Text", StringComparison.OrdinalIgnoreCase); }
        }

        public void Open()
        {
            if (IsText ? !Directory.Exists(DataSource) : !File.Exists(DataSource))
                throw new FileNotFoundException("Data Source not found", DataSource);
        }

        public void Close() { }

        // Throws when the file is no workbook, closing it again.
        IExcelDataReader OpenWorkbook()
        {
            FileStream stream = File.OpenRead(DataSource);
            try
            {
                return ExcelReaderFactory.CreateReader(stream);
            }
            catch
            {
                stream.Dispose();
                throw;
            }
        }

        public void Dispose() { }

        /// <summary>
        /// The workbook's sheets, TABLE_NAME (ordinal 2) being the sheet's name and a "$".
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable tables = new DataTable("Tables");
            foreach (string column in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                tables.Columns.Add(column);
            using (IExcelDataReader reader = OpenWorkbook())
            {
                do
                    tables.Rows.Add(null, null, reader.Name + "$", "TABLE");
                while (reader.NextResult());
            }
            return tables;
        }

        /// <summary>
        /// The rows of a sheet ("Sheet1$") or of a file in the folder, each field as text.
        /// </summary>
        internal IEnumerable<string[]> ReadTable(string table)
        {
            if (IsText)
            {
                using (TextFieldParser parser = new TextFieldParser(Path.Combine(DataSource, table), Encoding.GetEncoding(936)))
                {
                    parser.SetDelimiters(",");
                    parser.TrimWhiteSpace = false;
                    while (!parser.EndOfData)
                        yield return parser.ReadFields();
                }
                yield break;
            }

            using (IExcelDataReader reader = OpenWorkbook())
            {
                while (reader.Name + "$" != table)
                    if (!reader.NextResult())
                        throw new ArgumentException("No sheet " + table + " in " + DataSource);
                while (reader.Read())
                {
                    string[] fields = new string[reader.FieldCount];
                    for (int i = 0; i < fields.Length; i++)
                        fields[i] = Convert.ToString(reader.GetValue(i));
                    yield return fields;
                }
            }
        }
    }

    public class OleDbDataAdapter
    {
        readonly string selectCommand;
        readonly string connectionString;

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            selectCommand = selectCommandText;
            connectionString = selectConnectionString;
        }

        /// <summary>
        /// Runs "select * from [table]" into a new table of the DataSet.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            int start = selectCommand.IndexOf('[') + 1;
            string table = selectCommand.Substring(start, selectCommand.LastIndexOf(']') - start);
            DataTable result = dataSet.Tables.Add();
            using (OleDbConnection con = new OleDbConnection(connectionString))
            {
                con.Open();
                foreach (string[] fields in con.ReadTable(table))
                {
                    if (result.Columns.Count == 0)
                    {
                        foreach (string name in fields)
                            result.Columns.Add(name);
                        continue;
                    }
                    DataRow row = result.NewRow();
                    for (int i = 0; i < Math.Min(fields.Length, result.Columns.Count); i++)
                        row[i] = fields[i];
                    result.Rows.Add(row);
                }
            }
            return result.Rows.Count;
        }
    }
}
