// Stands in for DevExpress (DevExpress.XtraGrid.Columns.GridColumnCollection): the columns of a grid view, found
// by field name (indexer or ColumnByFieldName, null when there is none).
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : IEnumerable
    {
        private readonly ColumnView view;
        private readonly List<GridColumn> columns = new List<GridColumn>();

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Count is internal, and columns are added only through the internal AddColumn, unlike
        /// DevExpress, whose collection has a public Count and Add.
        /// </summary>
        internal int Count
        {
            get { return columns.Count; }
        }

        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn column in columns)
                if (string.Equals(column.FieldName, fieldName, StringComparison.Ordinal))
                    return column;
            return null;
        }

        public void Clear()
        {
            foreach (GridColumn column in columns)
                column.View = null;
            columns.Clear();
            view.ColumnsChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return columns.ToArray().GetEnumerator();
        }

        internal void AddColumn(GridColumn column)
        {
            column.View = view;
            columns.Add(column);
        }

        internal List<GridColumn> ToList()
        {
            return new List<GridColumn>(columns);
        }
    }
}
