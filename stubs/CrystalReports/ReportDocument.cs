// Stands in for CrystalDecisions.CrystalReports.Engine.ReportDocument of Crystal Reports.
// It keeps the data given with SetDataSource (its own and its subreports') and exports it
// as a plain listing; no report layout is rendered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        private readonly List<DataTable> _tables = new List<DataTable>();
        private readonly Subreports _subreports = new Subreports();

        public ReportDocument()
        {
            Title = GetType().Name;
        }

        /// <summary>Heading shown by the viewer and written at the top of an export.</summary>
        protected internal string Title { get; set; }

        public Subreports Subreports
        {
            get { return _subreports; }
        }

        /// <summary>Adds a subreport; the report classes call it in their constructor, in layout order.</summary>
        protected ReportDocument AddSubreport(string name)
        {
            ReportDocument sub = new ReportDocument();
            sub.Title = name;
            _subreports.Add(name, sub);
            return sub;
        }

        public void SetDataSource(DataTable dataTable)
        {
            _tables.Clear();
            if (dataTable != null)
                _tables.Add(dataTable);
        }

        public void SetDataSource(DataSet dataSet)
        {
            _tables.Clear();
            if (dataSet != null)
            {
                foreach (DataTable table in dataSet.Tables)
                    _tables.Add(table);
            }
        }

        /// <summary>A list of objects becomes one table with a column per public property.</summary>
        public void SetDataSource(IEnumerable enumerable)
        {
            _tables.Clear();
            if (enumerable == null)
                return;
            DataTable table = new DataTable("Datos");
            PropertyDescriptorCollection props = null;
            foreach (object item in enumerable)
            {
                if (item == null)
                    continue;
                if (props == null)
                {
                    props = TypeDescriptor.GetProperties(item);
                    foreach (PropertyDescriptor p in props)
                    {
                        Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        table.Columns.Add(p.Name, t);
                    }
                }
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor p in props)
                    row[p.Name] = p.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            _tables.Add(table);
        }

        /// <summary>The tables given to this report (not those of its subreports).</summary>
        internal IList<DataTable> Tables
        {
            get { return _tables; }
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentException("Falta el nombre del archivo de exportación.", "fileName");
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                ReportWriter.Write(this, formatType, fs);
            }
        }
    }
}
