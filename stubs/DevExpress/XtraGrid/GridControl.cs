// Stands in for DevExpress (DevExpress.XtraGrid.GridControl): the grid control. It holds a WinForms DataGridView
// that its MainView fills from DataSource, a find panel above it and a footer line under it. Clicks, double
// clicks and keys on the rows are raised as the GridControl's own events (double clicks also on the view).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly GridRowsView grid = new GridRowsView();
        private readonly Panel findPanel = new Panel();
        private readonly TextBox findBox = new TextBox();
        private readonly Label footer = new Label();
        private readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
        private BaseView mainView;
        private object dataSource;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToOrderColumns = false;
            grid.AllowUserToResizeRows = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.RowHeadersWidth = 24;
            grid.BackgroundColor = SystemColors.Window;
            grid.AutoGenerateColumns = false;
            grid.Click += delegate (object sender, EventArgs e) { OnClick(e); };
            grid.DoubleClick += delegate (object sender, EventArgs e)
            {
                OnDoubleClick(e);
                if (mainView != null)
                    mainView.RaiseDoubleClick(e);
            };
            grid.KeyDown += delegate (object sender, KeyEventArgs e) { OnKeyDown(e); };
            grid.KeyUp += delegate (object sender, KeyEventArgs e) { OnKeyUp(e); };
            grid.KeyPress += delegate (object sender, KeyPressEventArgs e) { OnKeyPress(e); };
            grid.Sorted += delegate
            {
                ColumnView view = mainView as ColumnView;
                if (view != null)
                    view.UpdateFooter();
            };

            Label findLabel = new Label();
            findLabel.Text = "Buscar:";
            findLabel.AutoSize = true;
            findLabel.Location = new Point(4, 6);
            findBox.Location = new Point(52, 3);
            findBox.Width = 220;
            // Each change of the text filters the rows at once, unlike DevExpress, whose find
            // panel by default waits a short delay before it searches.
            findBox.TextChanged += delegate
            {
                ColumnView view = mainView as ColumnView;
                if (view != null)
                    view.SetFindText(findBox.Text);
            };
            Button clear = new Button();
            clear.Text = "Limpiar";
            clear.Location = new Point(278, 2);
            clear.AutoSize = true;
            clear.Click += delegate { findBox.Text = ""; };
            findPanel.Controls.Add(findLabel);
            findPanel.Controls.Add(findBox);
            findPanel.Controls.Add(clear);
            findPanel.Dock = DockStyle.Top;
            findPanel.Height = 28;
            // The panel is shown only through OptionsFind.AlwaysVisible or leftover find text, and
            // no key opens it here, unlike DevExpress, where Ctrl+F opens the find panel.
            findPanel.Visible = false;

            footer.Dock = DockStyle.Bottom;
            footer.Height = 20;
            footer.TextAlign = ContentAlignment.MiddleLeft;
            footer.BorderStyle = BorderStyle.FixedSingle;
            footer.Visible = false;

            Controls.Add(grid);
            Controls.Add(findPanel);
            Controls.Add(footer);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null)
                    mainView.OnDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value)
                    return;
                mainView = value;
                if (value != null)
                {
                    if (!viewCollection.Contains(value))
                        viewCollection.Add(value);
                    if (value.GridControl != this)
                        value.GridControl = this;
                    else
                        value.OnDataSourceChanged();
                }
            }
        }

        public ViewRepositoryCollection ViewCollection
        {
            get { return viewCollection; }
        }

        // True while the rows have the keyboard focus (not the find box).
        public new bool Focused
        {
            get { return base.Focused || grid.Focused; }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each DataSource or MainView change is
        /// applied at once, unlike DevExpress, which holds back updates until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            ColumnView view = mainView as ColumnView;
            if (view == null)
                throw new InvalidOperationException("The grid has no view to export.");
            XlsWriter.Write(view, filePath, options ?? new XlsExportOptions());
        }

        internal DataGridView Grid
        {
            get { return grid; }
        }

        internal Panel FindPanel
        {
            get { return findPanel; }
        }

        internal Label Footer
        {
            get { return footer; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            grid.Focus();
        }
    }

    public class ViewRepositoryCollection : List<BaseView>
    {
    }

    // The DataGridView inside a GridControl. Enter is left to the form (the list screens open the focused row on
    // Enter) instead of moving to the next row.
    internal class GridRowsView : DataGridView
    {
        protected override bool IsInputKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter)
                return true;
            return base.IsInputKey(keyData);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode)
                return false;
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !IsCurrentCellInEditMode)
                return false;
            return base.ProcessDataGridViewKey(e);
        }
    }
}
