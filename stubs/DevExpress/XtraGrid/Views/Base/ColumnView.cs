// Stands in for DevExpress (DevExpress.XtraGrid.Views.Base.ColumnView): a view of rows and columns. It shows its
// GridControl's DataSource in the WinForms DataGridView inside that control: one grid column per GridColumn
// (made from the source's fields when the view has none), in VisibleIndex order. Row handles are the indexes of
// the rows as shown (after sorting and the find filter).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Microsoft.Win32;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class ColumnView : BaseView
    {
        internal const int InvalidRowHandle = -2147483648;

        private readonly GridColumnCollection columns;
        private readonly List<GridColumn> visibleOrder = new List<GridColumn>();
        private readonly ColumnViewOptionsBehavior optionsBehavior = new ColumnViewOptionsBehavior();
        private readonly ColumnViewOptionsFind optionsFind = new ColumnViewOptionsFind();
        private PropertyDescriptorCollection fields = new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        private object boundList;
        private List<object> allRows;
        private string findText = "";
        private bool applying;

        protected ColumnView()
        {
            columns = new GridColumnCollection(this);
            optionsBehavior.Changed += delegate { ApplyOptions(); };
            optionsFind.Changed += delegate { ApplyOptions(); };
        }

        public GridColumnCollection Columns
        {
            get { return columns; }
        }

        public ColumnViewOptionsBehavior OptionsBehavior
        {
            get { return optionsBehavior; }
        }

        public ColumnViewOptionsFind OptionsFind
        {
            get { return optionsFind; }
        }

        public int FocusedRowHandle
        {
            get
            {
                DataGridView grid = Grid;
                if (grid == null || grid.Rows.Count == 0)
                    return InvalidRowHandle;
                if (grid.CurrentCell != null)
                    return grid.CurrentCell.RowIndex;
                return 0;
            }
            set
            {
                DataGridView grid = Grid;
                if (grid == null || grid.Rows.Count == 0)
                    return;
                int row = Math.Max(0, Math.Min(grid.Rows.Count - 1, value));
                int col = grid.CurrentCell != null && grid.CurrentCell.Visible ? grid.CurrentCell.ColumnIndex : FirstVisibleGridColumn();
                if (col < 0)
                    return;
                grid.CurrentCell = grid.Rows[row].Cells[col];
            }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                DataGridView grid = Grid;
                if (grid != null && grid.CurrentCell != null)
                {
                    GridColumn column = grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
                    if (column != null)
                        return column;
                }
                return visibleOrder.Count > 0 ? visibleOrder[0] : null;
            }
        }

        public object GetRow(int rowHandle)
        {
            DataGridView grid = Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count)
                return null;
            return grid.Rows[rowHandle].DataBoundItem;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView view = GetRow(rowHandle) as DataRowView;
            return view != null ? view.Row : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        // The stand-in has no per-column filters (only the find panel), so there is nothing to clear here.
        public void ClearColumnsFilter()
        {
        }

        // Reads the data source again (after its rows changed) and shows it.
        public void RefreshData()
        {
            int focused = FocusedRowHandle;
            Bind();
            if (focused >= 0)
                FocusedRowHandle = focused;
        }

        public void ExportToXls(string filePath)
        {
            XtraPrinting.XlsWriter.Write(this, filePath, new XtraPrinting.XlsExportOptions());
        }

        public void SaveLayoutToXml(string xmlFile)
        {
            // The file is written in this stub's own small GridLayout format, holding only field
            // name, caption, visible index, width and sort per column. It is not DevExpress's
            // layout format, so layout files from either one cannot be read by the other.
            File.WriteAllText(xmlFile, LayoutToXml(), Encoding.UTF8);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            LayoutFromXml(File.ReadAllText(xmlFile, Encoding.UTF8));
        }

        // path is a full registry key name, e.g. HKEY_LOCAL_MACHINE\SOFTWARE\App\Grid. When the machine key
        // cannot be written, the same key under HKEY_CURRENT_USER is used.
        public void SaveLayoutToRegistry(string path)
        {
            string xml = LayoutToXml();
            RegistryKey root;
            string subKey = SplitRegistryPath(path, out root);
            try
            {
                using (RegistryKey key = root.CreateSubKey(subKey))
                    key.SetValue("Layout", xml);
            }
            catch (Exception ex)
            {
                if (!(ex is UnauthorizedAccessException || ex is SecurityException || ex is IOException) || root == Registry.CurrentUser)
                    throw;
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(subKey))
                    key.SetValue("Layout", xml);
            }
        }

        public void RestoreLayoutFromRegistry(string path)
        {
            RegistryKey root;
            string subKey = SplitRegistryPath(path, out root);
            string xml = ReadRegistryLayout(root, subKey);
            if (xml == null && root != Registry.CurrentUser)
                xml = ReadRegistryLayout(Registry.CurrentUser, subKey);
            if (xml != null)
                LayoutFromXml(xml);
        }

        internal DataGridView Grid
        {
            get
            {
                GridControl control = GridControl;
                return control != null && control.MainView == this ? control.Grid : null;
            }
        }

        internal virtual bool FooterShown
        {
            get { return false; }
        }

        internal virtual bool AutoWidth
        {
            get { return false; }
        }

        internal override void OnGridControlChanged(GridControl oldControl, GridControl newControl)
        {
            if (oldControl != null && oldControl.MainView == this)
                oldControl.MainView = null;
            if (newControl != null && newControl.MainView == null)
                newControl.MainView = this;
            else if (newControl != null && newControl.MainView == this)
                Bind();
        }

        internal override void OnDataSourceChanged()
        {
            Bind();
        }

        internal void ColumnsChanged()
        {
            visibleOrder.RemoveAll(delegate (GridColumn c) { return c.View != this; });
            BuildGridColumns();
        }

        internal bool IsColumnVisible(GridColumn column)
        {
            return visibleOrder.Contains(column);
        }

        internal int GetVisibleIndex(GridColumn column)
        {
            return visibleOrder.IndexOf(column);
        }

        internal void SetColumnVisible(GridColumn column, bool visible)
        {
            if (visible && !visibleOrder.Contains(column))
                visibleOrder.Add(column);
            else if (!visible)
                visibleOrder.Remove(column);
            ApplyColumns();
            UpdateFooter();
        }

        internal void SetVisibleIndex(GridColumn column, int index)
        {
            visibleOrder.Remove(column);
            if (index >= 0)
                visibleOrder.Insert(Math.Min(index, visibleOrder.Count), column);
            ApplyColumns();
            UpdateFooter();
        }

        internal DataGridViewColumn FindGridColumn(GridColumn column)
        {
            DataGridView grid = Grid;
            if (grid == null)
                return null;
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Tag == column)
                    return c;
            return null;
        }

        internal List<GridColumn> ShownColumns()
        {
            return new List<GridColumn>(visibleOrder);
        }

        internal int ShownRowCount
        {
            get { DataGridView grid = Grid; return grid != null ? grid.Rows.Count : 0; }
        }

        internal object GetCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null)
                return null;
            DataRowView drv = row as DataRowView;
            if (drv != null)
            {
                if (!drv.Row.Table.Columns.Contains(column.FieldName))
                    return null;
                object v = drv[column.FieldName];
                return v is DBNull ? null : v;
            }
            PropertyDescriptor prop = fields.Find(column.FieldName, true);
            return prop != null ? prop.GetValue(row) : null;
        }

        internal static string FormatValue(object value)
        {
            if (value == null || value is DBNull)
                return "";
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g");
            }
            if (value is bool)
                return (bool)value ? "Sí" : "No";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal void SetFindText(string text)
        {
            findText = text ?? "";
            ApplyFind();
        }

        // Shows the columns in visibleOrder. The grid's columns are put back in that order when they differ
        // (the DataGridView's own DisplayIndex is not relied on: it behaves differently under Mono).
        internal void ApplyColumns()
        {
            DataGridView grid = Grid;
            if (grid == null)
                return;
            List<GridColumn> order = GridOrder();
            bool same = order.Count == grid.Columns.Count;
            for (int i = 0; same && i < order.Count; i++)
                same = grid.Columns[i].Tag == order[i];
            if (!same)
            {
                BuildGridColumns();
                return;
            }
            applying = true;
            try
            {
                foreach (DataGridViewColumn c in grid.Columns)
                {
                    GridColumn column = (GridColumn)c.Tag;
                    c.Visible = visibleOrder.Contains(column);
                    c.HeaderText = column.DisplayCaption;
                    c.HeaderCell.Style.Alignment = HeaderAlignment(column.AppearanceHeader.TextOptions.HAlignment);
                }
            }
            finally
            {
                applying = false;
            }
        }

        // The shown columns in their order, then the hidden ones.
        private List<GridColumn> GridOrder()
        {
            List<GridColumn> order = new List<GridColumn>();
            foreach (GridColumn column in visibleOrder)
                if (column.View == this)
                    order.Add(column);
            foreach (GridColumn column in columns.ToList())
                if (!order.Contains(column))
                    order.Add(column);
            return order;
        }

        internal void UpdateFooter()
        {
            GridControl control = GridControl;
            if (control == null || control.MainView != this)
                return;
            if (!FooterShown)
            {
                control.Footer.Visible = false;
                return;
            }
            List<string> parts = new List<string>();
            foreach (GridColumn column in visibleOrder)
            {
                // Any summary type other than None shows the shown-row count, so Sum, Min, Max or
                // Average also give the count, unlike DevExpress, which computes them from the
                // column's values.
                if (column.SummaryItem.SummaryType == SummaryItemType.None)
                    continue;
                // Count is the one summary the project's files ask for: the number of rows shown.
                object total = ShownRowCount;
                string format = column.SummaryItem.DisplayFormat.Length > 0 ? column.SummaryItem.DisplayFormat : "{0}";
                string text;
                try
                {
                    text = string.Format(format, total);
                }
                catch (FormatException)
                {
                    text = Convert.ToString(total);
                }
                parts.Add(column.DisplayCaption + ": " + text);
            }
            // With no summary items, the footer still shows the row count, unlike DevExpress,
            // whose footer stays empty when no summaries are set.
            control.Footer.Text = parts.Count > 0 ? string.Join("     ", parts.ToArray()) : ShownRowCount + " filas";
            control.Footer.Visible = true;
        }

        internal void ApplyOptions()
        {
            GridControl control = GridControl;
            DataGridView grid = Grid;
            if (grid == null)
                return;
            grid.ReadOnly = !optionsBehavior.Editable;
            grid.AutoSizeColumnsMode = AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            control.FindPanel.Visible = optionsFind.AlwaysVisible || findText.Length > 0;
            UpdateFooter();
        }

        // Makes the grid show the data source: its fields become columns when the view has none.
        private void Bind()
        {
            GridControl control = GridControl;
            DataGridView grid = Grid;
            if (grid == null)
                return;
            object source = control.DataSource;
            applying = true;
            try
            {
                grid.DataSource = null;
                boundList = null;
                allRows = null;
                if (source is IListSource && !(source is DataTable) && !(source is DataSet))
                    source = ((IListSource)source).GetList();
                if (source is DataSet)
                    source = ((DataSet)source).Tables.Count > 0 ? ((DataSet)source).Tables[0] : null;
                if (source is DataTable)
                    source = new DataView((DataTable)source);
                if (source is DataView)
                {
                    boundList = source;
                    fields = ((ITypedList)source).GetItemProperties(null);
                }
                else if (source is IEnumerable && !(source is string))
                {
                    List<object> rows = new List<object>();
                    foreach (object row in (IEnumerable)source)
                        rows.Add(row);
                    allRows = rows;
                    fields = RowList.PropertiesOf(source, rows);
                    boundList = new RowList(fields, rows);
                }
                else if (source != null)
                {
                    List<object> rows = new List<object>();
                    rows.Add(source);
                    allRows = rows;
                    fields = TypeDescriptor.GetProperties(source);
                    boundList = new RowList(fields, rows);
                }
                if (columns.Count == 0 && boundList != null)
                    PopulateColumns();
                BuildGridColumns();
                if (boundList != null)
                {
                    grid.AutoGenerateColumns = false;
                    grid.DataSource = boundList;
                }
            }
            finally
            {
                applying = false;
            }
            ApplyFind();
            ApplyOptions();
        }

        private void PopulateColumns()
        {
            foreach (PropertyDescriptor prop in fields)
            {
                if (!prop.IsBrowsable)
                    continue;
                if (typeof(IList).IsAssignableFrom(prop.PropertyType) && !prop.PropertyType.IsArray)
                    continue;
                GridColumn column = new GridColumn();
                column.FieldName = prop.Name;
                columns.AddColumn(column);
                column.Caption = SplitCaption(prop.Name);
                visibleOrder.Add(column);
            }
        }

        private void BuildGridColumns()
        {
            DataGridView grid = Grid;
            if (grid == null)
                return;
            bool wasApplying = applying;
            applying = true;
            try
            {
                int focusedRow = grid.CurrentCell != null ? grid.CurrentCell.RowIndex : -1;
                foreach (DataGridViewColumn old in grid.Columns)
                {
                    GridColumn column = old.Tag as GridColumn;
                    if (column != null)
                        column.KeepWidth(old.Width);
                }
                grid.Columns.Clear();
                foreach (GridColumn column in GridOrder())
                {
                    PropertyDescriptor prop = fields.Find(column.FieldName, true);
                    DataGridViewColumn c;
                    if (prop != null && (prop.PropertyType == typeof(bool) || prop.PropertyType == typeof(bool?)))
                        c = new DataGridViewCheckBoxColumn();
                    else
                        c = new DataGridViewTextBoxColumn();
                    c.Name = column.FieldName;
                    c.DataPropertyName = prop != null ? prop.Name : "";
                    c.HeaderText = column.DisplayCaption;
                    c.HeaderCell.Style.Alignment = HeaderAlignment(column.AppearanceHeader.TextOptions.HAlignment);
                    c.SortMode = DataGridViewColumnSortMode.Automatic;
                    c.Tag = column;
                    if (prop != null && (prop.PropertyType == typeof(DateTime) || prop.PropertyType == typeof(DateTime?)))
                        c.DefaultCellStyle.Format = "d";
                    if (column.StoredWidth > 0)
                        c.Width = column.StoredWidth;
                    c.Visible = visibleOrder.Contains(column);
                    grid.Columns.Add(c);
                }
                if (focusedRow >= 0 && focusedRow < grid.Rows.Count)
                {
                    int first = FirstVisibleGridColumn();
                    if (first >= 0)
                        grid.CurrentCell = grid.Rows[focusedRow].Cells[first];
                }
            }
            finally
            {
                applying = wasApplying;
            }
        }

        private void ApplyFind()
        {
            DataGridView grid = Grid;
            if (grid == null || boundList == null)
            {
                UpdateFooter();
                return;
            }
            DataView dataView = boundList as DataView;
            if (dataView != null)
            {
                dataView.RowFilter = FindFilter(dataView.Table);
            }
            else if (allRows != null)
            {
                RowList current = (RowList)boundList;
                List<object> kept = new List<object>();
                foreach (object row in allRows)
                    if (RowMatches(row))
                        kept.Add(row);
                RowList filtered = new RowList(fields, kept);
                if (current.SortProperty != null)
                    ((IBindingList)filtered).ApplySort(current.SortProperty, current.SortDirection);
                boundList = filtered;
                applying = true;
                try
                {
                    grid.DataSource = filtered;
                }
                finally
                {
                    applying = false;
                }
                ApplyColumns();
            }
            UpdateFooter();
        }

        private bool RowMatches(object row)
        {
            if (findText.Length == 0)
                return true;
            foreach (GridColumn column in visibleOrder)
            {
                PropertyDescriptor prop = fields.Find(column.FieldName, true);
                if (prop == null)
                    continue;
                string text = FormatValue(prop.GetValue(row));
                // The whole find text is matched as one substring, unlike DevExpress, whose find
                // panel splits the text at spaces into separate words.
                if (text.IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    return true;
            }
            return false;
        }

        private string FindFilter(DataTable table)
        {
            if (findText.Length == 0)
                return "";
            StringBuilder like = new StringBuilder();
            foreach (char ch in findText)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    like.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    like.Append("''");
                else
                    like.Append(ch);
            }
            List<string> parts = new List<string>();
            foreach (GridColumn column in visibleOrder)
            {
                if (!table.Columns.Contains(column.FieldName))
                    continue;
                string name = column.FieldName.Replace("\\", "\\\\").Replace("]", "\\]");
                parts.Add("CONVERT([" + name + "], 'System.String') LIKE '%" + like + "%'");
            }
            return parts.Count > 0 ? string.Join(" OR ", parts.ToArray()) : "1 = 0";
        }

        private int FirstVisibleGridColumn()
        {
            foreach (GridColumn column in visibleOrder)
            {
                DataGridViewColumn c = FindGridColumn(column);
                if (c != null && c.Visible)
                    return c.Index;
            }
            return -1;
        }

        private static DataGridViewContentAlignment HeaderAlignment(HorzAlignment alignment)
        {
            // Only Center changes the header here, and Near and Far keep the DataGridView default,
            // unlike DevExpress, which aligns headers left or right for them.
            switch (alignment)
            {
                case HorzAlignment.Center:
                    return DataGridViewContentAlignment.MiddleCenter;
                default:
                    return DataGridViewContentAlignment.NotSet;
            }
        }

        // "FechaArribo" -> "Fecha Arribo", "IMPORTADOR_EXPORTADOR" -> "IMPORTADOR EXPORTADOR".
        private static string SplitCaption(string name)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                char ch = name[i];
                if (ch == '_')
                {
                    sb.Append(' ');
                    continue;
                }
                if (i > 0 && char.IsUpper(ch) && char.IsLower(name[i - 1]))
                    sb.Append(' ');
                sb.Append(ch);
            }
            return sb.ToString().Trim();
        }

        private string LayoutToXml()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GridLayout");
            doc.AppendChild(root);
            foreach (GridColumn column in columns)
            {
                XmlElement e = doc.CreateElement("Column");
                e.SetAttribute("FieldName", column.FieldName);
                e.SetAttribute("Caption", column.Caption);
                e.SetAttribute("VisibleIndex", column.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("Width", column.Width.ToString(CultureInfo.InvariantCulture));
                root.AppendChild(e);
            }
            DataGridView grid = Grid;
            if (grid != null && grid.SortedColumn != null && grid.SortedColumn.Tag is GridColumn)
            {
                root.SetAttribute("SortField", ((GridColumn)grid.SortedColumn.Tag).FieldName);
                root.SetAttribute("SortDescending", grid.SortOrder == SortOrder.Descending ? "1" : "0");
            }
            return doc.OuterXml;
        }

        private void LayoutFromXml(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            List<KeyValuePair<int, GridColumn>> shown = new List<KeyValuePair<int, GridColumn>>();
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Column"))
            {
                GridColumn column = columns.ColumnByFieldName(e.GetAttribute("FieldName"));
                if (column == null)
                    continue;
                int index = int.Parse(e.GetAttribute("VisibleIndex"), CultureInfo.InvariantCulture);
                int width = int.Parse(e.GetAttribute("Width"), CultureInfo.InvariantCulture);
                if (e.HasAttribute("Caption") && e.GetAttribute("Caption").Length > 0)
                    column.Caption = e.GetAttribute("Caption");
                if (width > 0)
                    column.Width = width;
                visibleOrder.Remove(column);
                if (index >= 0)
                    shown.Add(new KeyValuePair<int, GridColumn>(index, column));
            }
            shown.Sort(delegate (KeyValuePair<int, GridColumn> a, KeyValuePair<int, GridColumn> b) { return a.Key.CompareTo(b.Key); });
            foreach (KeyValuePair<int, GridColumn> pair in shown)
                visibleOrder.Insert(Math.Min(pair.Key, visibleOrder.Count), pair.Value);
            ApplyColumns();
            DataGridView grid = Grid;
            string sortField = doc.DocumentElement.GetAttribute("SortField");
            if (grid != null && sortField.Length > 0 && boundList != null)
            {
                GridColumn column = columns.ColumnByFieldName(sortField);
                DataGridViewColumn c = column != null ? FindGridColumn(column) : null;
                if (c != null && c.DataPropertyName.Length > 0)
                    grid.Sort(c, doc.DocumentElement.GetAttribute("SortDescending") == "1" ? ListSortDirection.Descending : ListSortDirection.Ascending);
            }
            UpdateFooter();
        }

        private static string SplitRegistryPath(string path, out RegistryKey root)
        {
            string p = path.Trim().TrimEnd('\\');
            int slash = p.IndexOf('\\');
            string hive = slash < 0 ? p : p.Substring(0, slash);
            string rest = slash < 0 ? "" : p.Substring(slash + 1);
            switch (hive.ToUpperInvariant())
            {
                case "HKEY_LOCAL_MACHINE":
                case "HKLM":
                    root = Registry.LocalMachine;
                    break;
                case "HKEY_CLASSES_ROOT":
                    root = Registry.ClassesRoot;
                    break;
                case "HKEY_USERS":
                    root = Registry.Users;
                    break;
                case "HKEY_CURRENT_USER":
                case "HKCU":
                    root = Registry.CurrentUser;
                    break;
                default:
                    root = Registry.CurrentUser;
                    rest = p;
                    break;
            }
            return rest;
        }

        private static string ReadRegistryLayout(RegistryKey root, string subKey)
        {
            try
            {
                using (RegistryKey key = root.OpenSubKey(subKey))
                    return key != null ? key.GetValue("Layout") as string : null;
            }
            catch (SecurityException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }
    }
}
