using System;
using System.Data;
using System.IO;
using ExcelDataReader;

namespace Alpha.Seguimiento.Utils
{
    /// <summary>
    /// Reads an Excel workbook (.xlsx, or .xls 97-2003) into a DataSet with NuGet's ExcelDataReader:
    /// one DataTable per sheet, named after the sheet, with generic column names (Column0, Column1...)
    /// and every row of the sheet as a data row, the first row included.
    /// </summary>
    public class Excel2DataSet
    {
        private readonly string _fileName;

        public Excel2DataSet(string fileName)
        {
            _fileName = fileName;
        }

        public DataSet getDataSet()
        {
            DataSet ds = new DataSet();
            using (FileStream stream = File.Open(_fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    DataTable table = new DataTable(reader.Name);
                    while (reader.Read())
                    {
                        while (table.Columns.Count < reader.FieldCount)
                            table.Columns.Add("Column" + table.Columns.Count, typeof(object));
                        DataRow row = table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                            row[i] = reader.GetValue(i) ?? DBNull.Value;
                        table.Rows.Add(row);
                    }
                    ds.Tables.Add(table);
                } while (reader.NextResult());
            }
            return ds;
        }
    }
}
