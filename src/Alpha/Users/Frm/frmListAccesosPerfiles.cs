/*
 * Shows the AccesosPerfiles rows that AccesosPerfilesDA.SelectBy returns for the calling form in a
 * grid, and lets the user insert, open, delete or pick one. Each grid row's Tag holds its
 * Generadorid, and getTagFromSelectedRow copies it into _index, which getID exposes to any form
 * handed this one as parent. Insert, update and delete open frmAccesosPerfiles modally with this
 * form as parent and the matching CRUD mode, then query the list again and rebuild the grid.
 * Selecting or closing reports back to the parent through setRet and setCancel. setFormParent has
 * to run before the form loads, because Load passes _formParent to the query and reads _modo.
 */
using System;
using System.Windows.Forms;
using Alpha.Users.DTO;
using Alpha.Util.Crud;
using Alpha.Generica.Dao;
using Alpha.Users.Properties;
using log4net;

namespace Alpha.Users.Frm
{
    public partial class frmListAccesosPerfiles : Form, ICRUD
    {
#region Controles
        /// <summary>
        /// Control fields are declared in this half of the partial class; InitializeComponent in
        /// the designer half creates them and wires their events.
        /// </summary>
        Button btnEliminar;
        Button btnModificar;
        Button btnAgregar;
        Label label25;
        Label lblShort;
        Label lblDescripcion;
        ToolStrip toolStripMenu;
        ToolStripButton strBtnInsert;
        ToolStripButton strBtnDelete;
        ToolStripButton strBtnOpen;
		ToolStripButton strBtnSalir;
        ToolStripButton strBtnSelect;
		Alpha.Seguimiento.MyDataGridView dgv;
#endregion
#region CRUD Propiedades
        /// <summary>
        /// _value is what a child form can hand back through setRet; nothing in this class reads it
        /// except getRet.
        /// </summary>
        public void setRet(int ret)        {            _value = ret;        }
        public int getRet()        {            return _value;        }
        private int _id;
        /// <summary>
        /// Calls f.getID(), so f must not be null here; if this method is never called, _formParent
        /// stays null and the null checks in frmSelect and frmClose skip the callbacks.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo) {_formParent = f; _modo = modo; _id = f.getID(); }
		//Frame que llama
		private ICRUD _formParent;
		private CRUD  _modo;
        private System.Collections.Generic.List<AccesosPerfiles> _listAccesosPerfiles = null;
#endregion
        
#region Propiedades estandar
        //Propiedades estandar para la ventana CANCELAR
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        /// <summary>
        /// Returns the Generadorid of the row last taken from the grid, or -1 before any row has
        /// been taken.
        /// </summary>
        public int getID() { return _index; }
        public void setIndex(int value) { _index = value; }
        public int getID2() { return _index2; }
        /// <summary>
        /// _cancel is this form's own flag; a dialog opened with this form as parent can set it
        /// through setCancel, and frmInsert reads it after the dialog closes.
        /// </summary>
        private bool _cancel   = false;
        private int _index  = -1;
        private int _index2 = -1;
        private int _value  = -1;
#endregion
        
        public frmListAccesosPerfiles()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Right-click handling: clears earlier selected rows and selects the clicked row. The X
        /// and Y sums add up the widths and heights of displayed columns and rows before the
        /// clicked cell.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int rowSelectedCoordX = 0;
            int rowSelectedCoordY = 0;
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                //Deselecciona los renglones anteriores
                foreach (DataGridViewRow row in dgv.SelectedRows)
                { row.Selected = false;}

                //Selecciona el renglon
                dgv.Rows[e.RowIndex].Selected = true;

                //Calcula la posicion
                for (int p = 0; p < e.ColumnIndex; p++)
                { if (dgv.Columns[p].Displayed) { rowSelectedCoordX += dgv.Columns[p].Width; } }

                for (int p = 0; p < e.RowIndex; p++)
                { if (dgv.Rows[p].Displayed)  { rowSelectedCoordY += dgv.Rows[p].Height;  }     }

                // Convert.ToInt32 turns a null Tag into 0, which frmUpdate, frmDelete and
                // frmSelect reject through their _index > 0 check.
                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
			}
            // Runs for every mouse button. A click on a column header gives RowIndex -1 and
            // leaves _index as it was.
            if (e.RowIndex > -1)
                _index = Convert.ToInt32(dgv.Rows[e.RowIndex].Tag);
        }

        //Si esta seleccionado algun renglon
        private int getTagFromSelectedRow()
        {
            //Si hay al menos 1
            if (dgv.RowCount > 0)
            {
                // Reads the current cell's row rather than SelectedRows; with FullRowSelect these
                // usually point at the same row.
                int tagDevuelvo;
                DataGridViewCell indextemp = dgv.CurrentCell;

                tagDevuelvo = Convert.ToInt32(dgv.Rows[indextemp.RowIndex].Tag);
                return tagDevuelvo;
            }
            // An empty grid yields -1, so the callers' _index > 0 test stops them from opening a
            // dialog.
            return -1;
        }

        /// <summary>
        /// Rebuilds the columns from scratch on every call, so calling it repeatedly after each
        /// reload never doubles the columns.
        /// </summary>
        private void llenarGrilla(System.Collections.Generic.List<AccesosPerfiles> _listAccesosPerfiles)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows    = false;
            dgv.AutoGenerateColumns   = false;
            dgv.AllowUserToDeleteRows = false;

            //Generadorid
            DataGridViewTextBoxColumn colGeneradorid = new DataGridViewTextBoxColumn();
            // No DataSource is set and rows are filled by hand, so DataPropertyName does not fill
            // the cells; column order alone decides where each value goes.
            colGeneradorid.DataPropertyName   = "Generadorid";
            colGeneradorid.HeaderText         = "Generadorid";
            dgv.Columns.Add(colGeneradorid);
            colGeneradorid.Width              = 100;
            //Creadopor
            DataGridViewTextBoxColumn colCreadopor = new DataGridViewTextBoxColumn();
            colCreadopor.DataPropertyName   = "Creadopor";
            colCreadopor.HeaderText         = "Creadopor";
            dgv.Columns.Add(colCreadopor);
            colCreadopor.Width              = 100;
            //Creadoel
            DataGridViewTextBoxColumn colCreadoel = new DataGridViewTextBoxColumn();
            colCreadoel.DataPropertyName   = "Creadoel";
            colCreadoel.HeaderText         = "Creadoel";
            dgv.Columns.Add(colCreadoel);
            colCreadoel.Width              = 100;
            //Modificadopor
            DataGridViewTextBoxColumn colModificadopor = new DataGridViewTextBoxColumn();
            colModificadopor.DataPropertyName   = "Modificadopor";
            colModificadopor.HeaderText         = "Modificadopor";
            dgv.Columns.Add(colModificadopor);
            colModificadopor.Width              = 100;
            //Modificadoel
            DataGridViewTextBoxColumn colModificadoel = new DataGridViewTextBoxColumn();
            colModificadoel.DataPropertyName   = "Modificadoel";
            colModificadoel.HeaderText         = "Modificadoel";
            dgv.Columns.Add(colModificadoel);
            colModificadoel.Width              = 100;
            //ModuloID
            DataGridViewTextBoxColumn colModuloID = new DataGridViewTextBoxColumn();
            colModuloID.DataPropertyName   = "ModuloID";
            colModuloID.HeaderText         = "ModuloID";
            dgv.Columns.Add(colModuloID);
            colModuloID.Width              = 100;
            //ModuloAcceso
            DataGridViewTextBoxColumn colModuloAcceso = new DataGridViewTextBoxColumn();
            colModuloAcceso.DataPropertyName   = "ModuloAcceso";
            colModuloAcceso.HeaderText         = "ModuloAcceso";
            dgv.Columns.Add(colModuloAcceso);
            colModuloAcceso.Width              = 100;
            //Alta
            DataGridViewTextBoxColumn colAlta = new DataGridViewTextBoxColumn();
            colAlta.DataPropertyName   = "Alta";
            colAlta.HeaderText         = "Alta";
            dgv.Columns.Add(colAlta);
            colAlta.Width              = 100;
            //Modificacion
            DataGridViewTextBoxColumn colModificacion = new DataGridViewTextBoxColumn();
            colModificacion.DataPropertyName   = "Modificacion";
            colModificacion.HeaderText         = "Modificacion";
            dgv.Columns.Add(colModificacion);
            colModificacion.Width              = 100;
            //Baja
            DataGridViewTextBoxColumn colBaja = new DataGridViewTextBoxColumn();
            colBaja.DataPropertyName   = "Baja";
            colBaja.HeaderText         = "Baja";
            dgv.Columns.Add(colBaja);
            colBaja.Width              = 100;
            //Consulta
            DataGridViewTextBoxColumn colConsulta = new DataGridViewTextBoxColumn();
            colConsulta.DataPropertyName   = "Consulta";
            colConsulta.HeaderText         = "Consulta";
            dgv.Columns.Add(colConsulta);
            colConsulta.Width              = 100;
            //Autorizacion
            DataGridViewTextBoxColumn colAutorizacion = new DataGridViewTextBoxColumn();
            colAutorizacion.DataPropertyName   = "Autorizacion";
            colAutorizacion.HeaderText         = "Autorizacion";
            dgv.Columns.Add(colAutorizacion);
            colAutorizacion.Width              = 100;
            //Usuarioid
            DataGridViewTextBoxColumn colUsuarioid = new DataGridViewTextBoxColumn();
            colUsuarioid.DataPropertyName   = "Usuarioid";
            colUsuarioid.HeaderText         = "Usuarioid";
            dgv.Columns.Add(colUsuarioid);
            colUsuarioid.Width              = 100;

            // If the list is null, the grid keeps its headers and has no rows.
            int row = 0;
            if (_listAccesosPerfiles != null)
            {
                foreach (AccesosPerfiles _lstAccesosPerfiles in _listAccesosPerfiles)
                {
                    // Rows.Add appends at index row, because the grid was cleared and user-added
                    // rows are off, so row and the new index stay equal.
                    dgv.Rows.Add();
                    //Ponemos el tag del renglon
                    dgv.Rows[row].Tag = _lstAccesosPerfiles.Generadorid;
                    
            // j walks the columns in the order they were added above; adding, removing or
            // reordering a column means changing this sequence to match, or values land under the
            // wrong header.
            int j = 0;
            dgv[j++,row].Value  = _lstAccesosPerfiles.Generadorid;
            dgv[j++,row].Value  = _lstAccesosPerfiles.Creadopor;
            dgv[j++,row].Value  = _lstAccesosPerfiles.Creadoel;
            dgv[j++,row].Value  = _lstAccesosPerfiles.Modificadopor;
            dgv[j++,row].Value  = _lstAccesosPerfiles.Modificadoel;
            dgv[j++,row].Value  = _lstAccesosPerfiles.ModuloID;
            dgv[j++,row].Value  = _lstAccesosPerfiles.ModuloAcceso;
            dgv[j++,row].Value  = _lstAccesosPerfiles.Alta;
            dgv[j++,row].Value  = _lstAccesosPerfiles.Modificacion;
            dgv[j++,row].Value  = _lstAccesosPerfiles.Baja;
            dgv[j++,row].Value  = _lstAccesosPerfiles.Consulta;
            dgv[j++,row].Value  = _lstAccesosPerfiles.Autorizacion;
            dgv[j++,row].Value  = _lstAccesosPerfiles.Usuarioid;

                    row++;
                }
            }
		}

        private void frmListAccesosPerfiles_Resize(object sender, EventArgs e)
        {
            doResize();
        }
        /// <summary>
        /// Overrides the designer's grid position (15, 92) with fixed offsets and sizes taken from
        /// the form's outer size. For an 800 x 600 form the grid is 765 wide and 480 tall, and
        /// lblShort sits at top 555; with a label 466 wide its left is 400 - 233 = 167.
        /// </summary>
        private void doResize()
        {
            dgv.Top = 70;
            dgv.Left = 15;
            dgv.Height = this.Height - 120;
            dgv.Width = this.Width - 35;


            lblDescripcion.Top = 55;
            lblDescripcion.Left = 15;
            
            lblShort.Top = this.Height - 45;
            lblShort.Left = this.Width / 2 - lblShort.Width / 2;
        }

        /// <summary>
        /// Load runs the first query and layout, so it needs _formParent and _modo already set
        /// through setFormParent.
        /// </summary>
        private void frmListAccesosPerfiles_Load(object sender, EventArgs e)
        {
            // The rows are read on load as after an insert, update or delete.
            _listAccesosPerfiles = Alpha.Users.DTO.AccesosPerfilesDA.SelectBy(_formParent);
            llenarGrilla(_listAccesosPerfiles);
            doResize();
            if (_modo == CRUD.List)
            {
                // Items[...] looks the button up by its Name; in List mode there is nothing to
                // hand back, so the Select button is taken off the toolbar.
                this.toolStripMenu.Items.Remove(this.toolStripMenu.Items["strBtnSelect"]);
            }
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CellMouseClick(e, (DataGridView)sender);
        }

        //Agregar
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }
        /// <summary>
        /// Always returns 0. The dialog receives no row id because no row is read first.
        /// </summary>
        public int frmInsert()
        {
            Alpha.Users.Frm.frmAccesosPerfiles frm = new Alpha.Users.Frm.frmAccesosPerfiles();
            frm.setFormParent(this, CRUD.Insert);
            frm.ShowDialog();

            //Solamente si no se cancelo
            if (getCancel() == false)
            {
                // Reloads only when _cancel is still false after the dialog closes.
                _listAccesosPerfiles = Alpha.Users.DTO.AccesosPerfilesDA.SelectBy(_formParent);
                llenarGrilla(_listAccesosPerfiles);
                
            }
			return 0;
        }

        //Modificar
        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }
        public int frmUpdate()
        {
            // Stores the chosen id in _index before the dialog opens, so the dialog can read it
            // through getID on this form.
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
                Alpha.Users.Frm.frmAccesosPerfiles frm = new Alpha.Users.Frm.frmAccesosPerfiles();
                frm.setFormParent(this, CRUD.Update);
                frm.ShowDialog();

                //Lo actualizo si tiene cambios
                _listAccesosPerfiles = Alpha.Users.DTO.AccesosPerfilesDA.SelectBy(_formParent);
                llenarGrilla(_listAccesosPerfiles);
            }
			return 0;
        }

        //Eliminar
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }
        public void frmDelete()
        {
            // Same order as frmUpdate: _index is set first so the Delete-mode dialog can read
            // which row to act on.
            _index = getTagFromSelectedRow();
            if (_index > 0)
            {
				Alpha.Users.Frm.frmAccesosPerfiles frm = new Alpha.Users.Frm.frmAccesosPerfiles();
				frm.setFormParent(this, CRUD.Delete);
				frm.ShowDialog();

				//Lo actualizo si tiene cambios
                _listAccesosPerfiles = Alpha.Users.DTO.AccesosPerfilesDA.SelectBy(_formParent);
                llenarGrilla(_listAccesosPerfiles);
            }
        }

        //Seleccionar
        public void frmSelect()
        {
			// Ids of 0 or below, including the -1 returned for an empty grid, leave the form open
			// and the parent unchanged.
			_index = getTagFromSelectedRow();
            if (_index > 0)
			{
                // The parent receives the id before setCancel(false), and both happen before
                // Close, so the parent can read them once its modal call returns.
                if (_formParent != null) _formParent.setRet(_index);

				if (_formParent != null) _formParent.setCancel(false);
				Close();
			}
		}
        public void frmClose()
		{
            // Marks the closing as cancelled so the parent does not take the last setRet value as
            // a selection.
            if (_formParent != null) _formParent.setCancel(true);
            Close();
        }
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
            frmSelect();
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a header (RowIndex -1) does nothing, nor does List mode select.
            if (e.RowIndex >= 0 && _modo != CRUD.List)
            {
                frmSelect();
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even while the grid has
        /// focus; e.Handled = true keeps them from also acting on the grid.
        /// </summary>
        private void frmListAccesosPerfiles_KeyDown(object sender, KeyEventArgs e)
        {
		    switch (e.KeyCode)
		    {
				case System.Windows.Forms.Keys.Escape:
				    frmClose();
				    e.Handled = true;
				    break;

				// Enter opens the row for editing in List mode and hands it back to the parent in
				// every other mode.
				case System.Windows.Forms.Keys.Return:
				    switch (_modo)
				    {
						case CRUD.List:
					    frmUpdate();
							break;
						case CRUD.Select:
					    frmSelect();
							break;
						default:
					    frmSelect();
							break;
				    }
				    e.Handled = true;
				    break;

				case System.Windows.Forms.Keys.Delete:
				    frmDelete();
				    e.Handled = true;
				    break;

				case System.Windows.Forms.Keys.Insert:
				    frmInsert();
				    e.Handled = true;
				    break;

				case System.Windows.Forms.Keys.F6:
				    frmUpdate();
				    e.Handled = true;
				    break;
		    }
        }

    }
}
