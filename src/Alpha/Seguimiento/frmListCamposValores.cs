/*
 * Lists the value rows of one of up to five configurable fields and lets the user search them,
 * pick one for a calling form, or maintain them. On load, a combo box is filled from configuration
 * flags, and the grid may be preloaded. After that, choosing a field and searching or typing
 * re-queries `selectByIdCampo`, and `llenarGrilla` rebuilds the grid, storing each entity in its
 * row's `Tag`. Insert, update and delete open `frmCamposValores` modally, with this form as its
 * parent. Selecting a row hands the entity to this form's own parent and marks it not cancelled;
 * closing marks it cancelled. `setParent` must run before the form is shown, since `_paramMode`
 * steers Load, Enter and double-click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Seguimiento.Class;
using Alpha.Seguimiento.Properties;

namespace Alpha.Seguimiento
{
    public partial class frmListCamposValores : Form, IParameters
    {
        /// <summary>
        /// Holds the result of the latest query and is replaced on every re-query; the search box
        /// filters a fresh query, not this list.
        /// </summary>
        private  List<CamposValores> _listCamposValores = null;
        
        private CamposValoresDA _CamposValoresDA = SqlFactoryDA.getCamposValoresDA();         
        
        /// <summary>
        /// Set through `cancel()` by the child dialog; `frmInsert` reads it after `ShowDialog` to
        /// decide whether to reload the grid.
        /// </summary>
        private bool _isCancel;
        private IParameters _parent = null;
        private Parameters _param = null;	
        /// <summary>
        /// The entity taken from the current row: it is stored before update and delete dialogs
        /// open, and handed to `_parent` in `frmSelect`.
        /// </summary>
        private object _selectedObject = null;

        /// <summary>
        /// Chooses at load whether the select button stays, and whether Enter and double-click open
        /// the update dialog or select the row.
        /// </summary>
        private CRUD _paramMode;

        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }
        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }
        public void setParent(IParameters parent, CRUD paramMode) { _parent = parent; _paramMode = paramMode; }
        public IParameters getParent() { return _parent; }
        public bool isCancel() { return _isCancel; }
        public void cancel(bool value) { _isCancel = value; }
    
        public frmListCamposValores()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A right-click on a data row (`RowIndex` -1 is the header) clears every other selection,
        /// so only the clicked row stays selected and its entity becomes `_selectedObject`.
        /// </summary>
        private void CellMouseClick(DataGridViewCellMouseEventArgs e, DataGridView dgv)
        {
            int x = 0;
            int y = 0;

            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    row.Selected = false;
                }
                dgv.Rows[e.RowIndex].Selected = true;

                // Sums the widths of the displayed columns left of the clicked one; with two
                // displayed 100-pixel columns and a click in column 2, x is 200.
                for (int i = 0; i < e.ColumnIndex; i++)
                {
                    if (dgv.Columns[i].Displayed)
                    {
                        x += dgv.Columns[i].Width;
                    }
                }

                for (int i = 0; i < e.RowIndex; i++)
                {
                    if (dgv.Rows[i].Displayed)
                    {
                        y += dgv.Rows[i].Height;
                    }
                }

                _selectedObject = dgv.Rows[e.RowIndex].Tag;
            }
        }

        /// <summary>
        /// Reads the row under `CurrentCell`, not the selection, and returns null when the grid has
        /// no rows, which the update, delete and select actions use as their "nothing to do"
        /// signal.
        /// </summary>
        private CamposValores getTagFromSelectedRow() 
        {
            if (this.dgv.RowCount > 0)
            {
                DataGridViewCell c = this.dgv.CurrentCell;       
                CamposValores tag = (CamposValores)dgv.Rows[c.RowIndex].Tag;
                return tag;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Rebuilds both columns and rows on every call. Rows are added by hand rather than bound
        /// to a data source, so the column order here (0 `Codigo`, 1 `Descripcion`) must match the
        /// `indice` order in the loop. A null list leaves an empty grid with headers.
        /// </summary>
        private void llenarGrilla(List<CamposValores> _listCamposValores) 
        {
            dgv.Rows.Clear();  
            dgv.Columns.Clear();
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AutoGenerateColumns = false;
            this.dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn txtCodigo = new DataGridViewTextBoxColumn();
            txtCodigo.DataPropertyName = "Codigo";
            txtCodigo.HeaderText = "Codigo";
            dgv.Columns.Add(txtCodigo);
            txtCodigo.Width = 100;

            DataGridViewTextBoxColumn txtDescripcion = new DataGridViewTextBoxColumn();
            txtDescripcion.DataPropertyName = "Descripcion";
            txtDescripcion.HeaderText = "Descripcion";
            dgv.Columns.Add(txtDescripcion);
            txtDescripcion.Width = 100;

            int i = 0;
            if (_listCamposValores != null)
            {
                foreach (CamposValores _obj in _listCamposValores)
                {
                    dgv.Rows.Add();
                    // The entity kept in `Tag` is what every action reads back through
                    // `getTagFromSelectedRow`.
                    dgv.Rows[i].Tag = _obj;
                    int indice = 0;
                    dgv[indice++, i].Value = _obj.Codigo;
                    dgv[indice++, i].Value = _obj.Descripcion;
                    i++;
               
                }
            }
          
        }
        private void frmListCamposValores_Resize(object sender, EventArgs e)
        {
        
            doResize();
        }

        private void doResize()
        {
           

           
        }

        /// <summary>
        /// Maps field numbers 1 to 5 to the label stored under configuration key `txtCampoN`; any
        /// other number yields an empty string.
        /// </summary>
        private string getCampoDescripcion(int i) 
        {
            ParametrosConfiguracionDA Pa = SqlFactoryDA.getParametrosConfiguracionDA();

            if (i == 1)
            {
                return Pa.getStringValue("txtCampo1", "");
            }
            else if (i == 2) 
            {
                return Pa.getStringValue("txtCampo2", "");
            }
            else if (i == 3)
            {
                return Pa.getStringValue("txtCampo3", "");
            }
            else if (i == 4)
            {
                return Pa.getStringValue("txtCampo4", "");
            }
            else if (i == 5)
            {
                return Pa.getStringValue("txtCampo5", "");
            }
            else
                return "";
        }

        /// <summary>
        /// Adds one combo item per field whose `chkCampoN` flag is on, coded by its number as text
        /// and described by its configured label. With only `chkCampo2` and `chkCampo4` on, the
        /// combo holds two items coded "2" and "4".
        /// </summary>
        private void frmListCamposValores_Load(object sender, EventArgs e)
        {           
            doResize();
            ClassCodeDesc itemcampo;

            ParametrosConfiguracionDA Pa = SqlFactoryDA.getParametrosConfiguracionDA();
            if (Pa.getBooleanValue("chkCampo1", false))
            {
                itemcampo=new ClassCodeDesc();
                itemcampo.Codigo="1";
                itemcampo.Descripcion=Pa.getStringValue("txtCampo1","");
                cboCampos.Items.Add(itemcampo);
            }

            if (Pa.getBooleanValue("chkCampo2", false))
            {
                itemcampo=new ClassCodeDesc();
                itemcampo.Codigo="2";
                itemcampo.Descripcion=Pa.getStringValue("txtCampo2","");
                cboCampos.Items.Add(itemcampo);

            }

            if (Pa.getBooleanValue("chkCampo3", false))
            {
                itemcampo=new ClassCodeDesc();
                itemcampo.Codigo="3";
                itemcampo.Descripcion=Pa.getStringValue("txtCampo3","");
                cboCampos.Items.Add(itemcampo);
            }

            if (Pa.getBooleanValue("chkCampo4", false))
            {
                itemcampo=new ClassCodeDesc();
                itemcampo.Codigo="4";
                itemcampo.Descripcion=Pa.getStringValue("txtCampo4","");
                cboCampos.Items.Add(itemcampo);
            }

            if (Pa.getBooleanValue("chkCampo5", false))
            {
                itemcampo=new ClassCodeDesc();
                itemcampo.Codigo="5";
                itemcampo.Descripcion=Pa.getStringValue("txtCampo5","");
                cboCampos.Items.Add(itemcampo);
            }

            // In READ mode the list is for maintenance only, so the select button is removed and
            // Enter or double-click open the update dialog instead.
            if (_paramMode == CRUD.READ) { toolStripMenu.Items.Remove(toolStripMenu.Items["strBtnSelect"]); }
            if (_paramMode == CRUD.LIST || _paramMode == CRUD.GetById)
            {
              // LIST mode and the folder header's pickers (GetById) preload a field. They do so
              // when the caller passed "codigoCampo" (an integer 1 to 5). Any other value maps to
              // an empty description in getCampoDescripcion.
              if (getParameters().exists("codigoCampo"))
              {
                  int codigoCampo=getParameters().getInt32("codigoCampo");
                  string codigoVal = getCampoDescripcion(codigoCampo);
                  // `FindStringExact` compares against each item's displayed text. When no item
                  // matches, for example because that field's flag is off, it returns -1 and
                  // nothing is selected, yet the grid below still loads for `codigoCampo`.
                  cboCampos.SelectedIndex = cboCampos.FindStringExact(codigoVal);

                  _listCamposValores = _CamposValoresDA.selectByIdCampo(codigoCampo);
                  llenarGrilla(_listCamposValores);
              }
            }   
        }

        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            CellMouseClick(e, dgv);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            frmInsert();
        }

        /// <summary>
        /// Does nothing unless a field is chosen, because the new row needs the field's code, which
        /// is passed as "CampoCodigo".
        /// </summary>
        public void frmInsert()
        {
            ClassCodeDesc codigo = null;
            if (cboCampos.SelectedItem !=null)
            {
                codigo = (ClassCodeDesc)cboCampos.SelectedItem;

                Parameters param = new Parameters();
                param.addParam("CampoCodigo", codigo.Codigo);

                frmCamposValores obj = new frmCamposValores();
                obj.setParent(this, CRUD.CREATE);
                obj.setParameters(param);
                obj.ShowDialog();
               
            
                // The grid is reloaded only when the child reported no cancel, and from whichever
                // field the combo shows after the dialog closes.
                if (!isCancel())
                {                                                            
                    if (cboCampos.SelectedItem != null)
                    {
                        _listCamposValores = _CamposValoresDA.selectByIdCampo(Convert.ToInt32(((ClassCodeDesc)cboCampos.SelectedItem).Codigo));
                        llenarGrilla(_listCamposValores);
                    }                                       
                }   
            }

        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        /// <summary>
        /// Always returns 0. The grid is reloaded after the dialog whether or not it was cancelled.
        /// </summary>
        public int frmUpdate()
        {
            // Stored before the dialog opens, so the child can reach the row's entity through this
            // form's `getSelectedObject`.
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmCamposValores obj = new frmCamposValores();
                obj.setParent(this, CRUD.UPDATE);
                obj.ShowDialog();

                if (cboCampos.SelectedItem != null)
                {
                    _listCamposValores = _CamposValoresDA.selectByIdCampo(Convert.ToInt32(((ClassCodeDesc)cboCampos.SelectedItem).Codigo));
                    llenarGrilla(_listCamposValores);
                }    

            }
        
            return  0;
        }


        private void btnEliminar_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        /// <summary>
        /// Same pattern as `frmUpdate`, but in DELETE mode; the grid is re-queried afterwards so a
        /// removed row disappears.
        /// </summary>
        public void frmDelete()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                frmCamposValores obj = new frmCamposValores();
                obj.setParent(this, CRUD.DELETE);
                obj.ShowDialog();

                if (cboCampos.SelectedItem != null)
                {
                    _listCamposValores = _CamposValoresDA.selectByIdCampo(Convert.ToInt32(((ClassCodeDesc)cboCampos.SelectedItem).Codigo));
                    llenarGrilla(_listCamposValores);
                }    
            }
        }

        /// <summary>
        /// Nothing happens on an empty grid; otherwise the parent receives the entity and is marked
        /// not cancelled before this form closes.
        /// </summary>
        public void frmSelect()
        {
            _selectedObject = getTagFromSelectedRow();
            if (_selectedObject != null)
            {
                if (_parent != null)
                {
                    _parent.setSelectedObject(_selectedObject);
                }

                if (_parent != null)
                    _parent.cancel(false);
                Close();
            }
        }

        /// <summary>
        /// Marks the parent cancelled so it can tell a plain exit from a selection.
        /// </summary>
        public void frmClose()
        {
            if (_parent != null)
                _parent.cancel(true);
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

        /// <summary>
        /// Header double-clicks (`RowIndex` -1) are ignored. READ opens the update dialog; LIST and
        /// every other mode select the row.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                switch (_paramMode)
                {
                    case CRUD.READ:

                        frmUpdate();

                        break;
                    case CRUD.LIST:
                        {
                            frmSelect();
                        } break;
                    default:
                        {
                            frmSelect();
                        } break;
                }
            }
        }

        /// <summary>
        /// With `KeyPreview` on, these keys reach the form first, including while the search box
        /// has focus, so Delete or Insert typed there also trigger delete or insert; `Handled`
        /// stops further processing of the handled keys.
        /// </summary>
        private void frmListCamposValores_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter follows the same mode rules as a double-click.
                case Keys.Return:
                    switch (_paramMode)
                    {
                        case CRUD.READ:

                            frmUpdate();
                            break;
 
                        case CRUD.LIST:
                            {
                                frmSelect();
                            } break;

                        default:
                            {
                                frmSelect();
                            } break;
                    }
                    e.Handled = true;
                    break;

                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                                
                case Keys.F6:
                    frmUpdate();
                    e.Handled = true;
                    break;

                case Keys.Delete:
                    frmDelete();
                    e.Handled = true;
                    break;

                case Keys.Insert:
                    frmInsert();
                    e.Handled = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Loads every value of the chosen field, without applying the search text.
        /// </summary>
        private void btnBuscarç_Click(object sender, EventArgs e)
        {
            if (cboCampos.SelectedItem != null)
            {
                _listCamposValores = _CamposValoresDA.selectByIdCampo(Convert.ToInt32(((ClassCodeDesc)cboCampos.SelectedItem).Codigo));
                llenarGrilla(_listCamposValores);
            }
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Each keystroke re-reads the field's values from the database, then filters them
        /// case-insensitively on `Codigo` or `Descripcion`. Typing "ab" keeps a row coded "CAB1",
        /// and empty text keeps every row because `Contains("")` is true.
        /// </summary>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            if (cboCampos.SelectedItem != null)
            {
                _listCamposValores = _CamposValoresDA.selectByIdCampo(Convert.ToInt32(((ClassCodeDesc)cboCampos.SelectedItem).Codigo));

                List<CamposValores> lstFind = _listCamposValores.FindAll(x => x.Descripcion.ToUpper().Contains(txtBuscar.Text.ToUpper())
                   || x.Codigo.ToUpper().Contains(txtBuscar.Text.ToUpper()));

                llenarGrilla(lstFind);
            }
        }
    }
}
