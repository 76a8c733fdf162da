// Stands in for CrystalDecisions.CrystalReports.Engine.Subreports of Crystal Reports: the
// subreports of a report, by position or by name.
using System;
using System.Collections;
using System.Collections.Generic;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Subreports : IEnumerable
    {
        private readonly List<string> _names = new List<string>();
        private readonly List<ReportDocument> _reports = new List<ReportDocument>();

        internal void Add(string name, ReportDocument report)
        {
            _names.Add(name);
            _reports.Add(report);
        }

        public int Count
        {
            get { return _reports.Count; }
        }

        public ReportDocument this[int index]
        {
            get
            {
                if (index < 0 || index >= _reports.Count)
                    throw new ArgumentOutOfRangeException("index", "El informe no tiene el subinforme " + index + ".");
                return _reports[index];
            }
        }

        public ReportDocument this[string name]
        {
            get
            {
                int i = _names.FindIndex(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
                if (i < 0)
                    throw new ArgumentException("El informe no tiene el subinforme " + name + ".", "name");
                return _reports[i];
            }
        }

        internal string NameAt(int index)
        {
            return _names[index];
        }

        public IEnumerator GetEnumerator()
        {
            return _reports.GetEnumerator();
        }
    }
}
