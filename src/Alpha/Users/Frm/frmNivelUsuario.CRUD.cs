/*
 * Moves one NivelUsuario record between the Nivel and Descripcion text boxes and the
 * DTO.NivelUsuarioDA data-access calls, keyed by the _id that setFormParent copies from the parent
 * form. frmLoad fills the boxes and the _NivelUsuario field, frmUpdate writes the boxes back
 * through that field, frmInsert builds a new object, and frmDelete removes by id. Each of the four
 * catches any exception, logs it, shows it in a message box and does not rethrow. Each ends by
 * clearing the parent's cancel flag when a parent is set. Two grid helpers fill a DataGridView
 * with user rows and read back the id kept in the current row's Tag.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Alpha.Users.Frm
{
    public partial class frmNivelUsuario : Form,Alpha.Util.Crud.ICRUD
    {
        /// <summary>
        /// Returns 1 on success, or -1 after logging and showing an exception.
        /// </summary>
        public int frmUpdate( )
        {
            try
            {
                // frmLoad sets the field to null before its lookup, so after a missing record or a
                // caught exception it is null here. A new object is created in that case, and the
                // update is sent with the current _id and text-box values either way.
                if (_NivelUsuario == null)
                {
                    _NivelUsuario = new DTO.NivelUsuario();
                }
                _NivelUsuario.ID = _id;
                _NivelUsuario.Nivel = txtNivel.Text  ;
                _NivelUsuario.Descripcion = txtDescripcion.Text  ;

                // An exception from the data-access call skips the return of 1 and lands in the
                // catch, which returns -1. strBtnUpdate_Click closes the form only when the result
                // is not -1, and frmEnter only when it is 0 or more.
                DTO.NivelUsuarioDA.NivelUsuarioUpDate(_NivelUsuario);
                _formParent.setCancel(false);
                return 1;
            }
            catch ( Exception ex )
            {
				Alpha.Util.Log.MyLog.getLog().Error("frmNivelUsuario->frmUpdate() error:" + ex.Message);
                MessageBox.Show( ex.Message, "frmNivelUsuario->frmUpdate()" );
                return -1;
            }
            finally
            {
                // The finally block runs on both outcomes, so a failed update still leaves the
                // parent's cancel flag cleared. The same holds for the other three methods.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        public int frmInsert()
        {
            try
            {
                // This local shadows the _NivelUsuario field, so an insert leaves the field as it
                // was.
                DTO.NivelUsuario _NivelUsuario = new DTO.NivelUsuario();
                _NivelUsuario.ID = _id;
                _NivelUsuario.Nivel = txtNivel.Text ;
                _NivelUsuario.Descripcion = txtDescripcion.Text ;
                // The data-access result is passed back unchanged, and a caught exception yields
                // -1 instead. Callers treat -1 as failure, and frmEnter accepts any value of 0 or
                // more.
                return DTO.NivelUsuarioDA.NivelUsuarioInsert( _NivelUsuario );
            }
            catch ( Exception ex )
            {
				Alpha.Util.Log.MyLog.getLog().Error("frmNivelUsuario->frmInsert() error:" + ex.Message);
                MessageBox.Show( ex.Message, "frmNivelUsuario->frmInsert" );
                return -1;
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }
        public void frmDelete()
        {
            try
            {
                // Returns nothing. strBtnDelete_Click, btnDelete_Click and frmEnter close the form
                // after this whatever happened here.
                DTO.NivelUsuarioDA.NivelUsuarioDeleteById( _id );
            }
            catch ( Exception ex )
            {
				Alpha.Util.Log.MyLog.getLog().Error("frmNivelUsuario->frmDelete() error:" + ex.Message);
                MessageBox.Show( ex.Message, "frmNivelUsuario->frmDelete()" );
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }
        public void frmLoad()
        {
            try
            {
                // Cleared first so that a lookup that throws leaves the field null rather than
                // holding an earlier record.
                _NivelUsuario = null;
                _NivelUsuario = DTO.NivelUsuarioDA.NivelUsuarioSelectById( _id );
                if ( _NivelUsuario != null )
                {
                    // The key that was looked up is written onto the loaded object, so a later
                    // frmUpdate sends that same key.
                    _NivelUsuario.ID = _id;
                    txtNivel.Text  = _NivelUsuario.Nivel ;
                    txtDescripcion.Text  = _NivelUsuario.Descripcion   ;
                }
                else
                {
                    // With no record found, the form switches to Insert, so frmEnter (F11 or the
                    // Insert key) inserts instead of updating. frmNivelUsuario_Load builds the
                    // toolbar and labels before calling this, and they are not rebuilt after the
                    // switch.
                    _modo = Alpha.Util.Crud.CRUD.Insert;
                }
            }
            catch ( Exception ex )
            {
				Alpha.Util.Log.MyLog.getLog().Error("frmNivelUsuario->frmLoad() error:" + ex.Message);
                MessageBox.Show( ex.Message, "frmNivelUsuario->frmLoad()" );
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }
        private void LoadCombos()
        {
        }

        #region Privates
        private void llenarGrilla(DataGridView dgv, List<Alpha.Generica.Dao.Usuarios> _listUsuarios)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            DataGridViewTextBoxColumn columngeneradorid = new DataGridViewTextBoxColumn();
            columngeneradorid.DataPropertyName = "Generadorid";
            columngeneradorid.HeaderText = "Generadorid";
            dgv.Columns.Add(columngeneradorid);
            columngeneradorid.Width = 45;
            DataGridViewTextBoxColumn columncreadopor = new DataGridViewTextBoxColumn();
            columncreadopor.DataPropertyName = "Creadopor";
            columncreadopor.HeaderText = "Creadopor";
            dgv.Columns.Add(columncreadopor);
            columncreadopor.Width = 45;
            DataGridViewTextBoxColumn columncreadoel = new DataGridViewTextBoxColumn();
            columncreadoel.DataPropertyName = "Creadoel";
            columncreadoel.HeaderText = "Creadoel";
            dgv.Columns.Add(columncreadoel);
            columncreadoel.Width = 45;
            DataGridViewTextBoxColumn columnmodificadopor = new DataGridViewTextBoxColumn();
            columnmodificadopor.DataPropertyName = "Modificadopor";
            columnmodificadopor.HeaderText = "Modificadopor";
            dgv.Columns.Add(columnmodificadopor);
            columnmodificadopor.Width = 45;
            DataGridViewTextBoxColumn columnmodificadoel = new DataGridViewTextBoxColumn();
            columnmodificadoel.DataPropertyName = "Modificadoel";
            columnmodificadoel.HeaderText = "Modificadoel";
            dgv.Columns.Add(columnmodificadoel);
            columnmodificadoel.Width = 45;
            DataGridViewTextBoxColumn columnusuarioid = new DataGridViewTextBoxColumn();
            columnusuarioid.DataPropertyName = "Usuarioid";
            columnusuarioid.HeaderText = "Usuarioid";
            dgv.Columns.Add(columnusuarioid);
            columnusuarioid.Width = 45;
            DataGridViewTextBoxColumn columnnivelid = new DataGridViewTextBoxColumn();
            columnnivelid.DataPropertyName = "NivelId";
            columnnivelid.HeaderText = "NivelId";
            dgv.Columns.Add(columnnivelid);
            columnnivelid.Width = 45;
            DataGridViewTextBoxColumn columngrupoid = new DataGridViewTextBoxColumn();
            columngrupoid.DataPropertyName = "Grupoid";
            columngrupoid.HeaderText = "Grupoid";
            dgv.Columns.Add(columngrupoid);
            columngrupoid.Width = 45;
            DataGridViewTextBoxColumn columnusuarionombre = new DataGridViewTextBoxColumn();
            columnusuarionombre.DataPropertyName = "UsuarioNombre";
            columnusuarionombre.HeaderText = "UsuarioNombre";
            dgv.Columns.Add(columnusuarionombre);
            columnusuarionombre.Width = 45;
            DataGridViewTextBoxColumn columnemail = new DataGridViewTextBoxColumn();
            columnemail.DataPropertyName = "Email";
            columnemail.HeaderText = "Email";
            dgv.Columns.Add(columnemail);
            columnemail.Width = 45;
            DataGridViewTextBoxColumn columnusuariosmartid = new DataGridViewTextBoxColumn();
            columnusuariosmartid.DataPropertyName = "UsuarioSmartID";
            columnusuariosmartid.HeaderText = "UsuarioSmartID";
            dgv.Columns.Add(columnusuariosmartid);
            columnusuariosmartid.Width = 45;
            DataGridViewTextBoxColumn columnusuariopassord = new DataGridViewTextBoxColumn();
            columnusuariopassord.DataPropertyName = "UsuarioPassord";
            columnusuariopassord.HeaderText = "UsuarioPassord";
            dgv.Columns.Add(columnusuariopassord);
            columnusuariopassord.Width = 45;
            DataGridViewTextBoxColumn columnvencimientopassword = new DataGridViewTextBoxColumn();
            columnvencimientopassword.DataPropertyName = "VencimientoPassword";
            columnvencimientopassword.HeaderText = "VencimientoPassword";
            dgv.Columns.Add(columnvencimientopassword);
            columnvencimientopassword.Width = 45;
            // cont is the index of the row just added, which holds because the rows were cleared
            // at the start.
            Int32 cont = 0;
            if (_listUsuarios != null)
            {
                foreach (Alpha.Generica.Dao.Usuarios _usuarios in _listUsuarios)
                {
                    dgv.Rows.Add();
                    // The Tag keeps Generadorid so getTagFromSelectedRow can read it without
                    // depending on column order.
                    dgv.Rows[cont].Tag = _usuarios.Generadorid;
                    Int32 col = 0;
                    dgv[col++, cont].Value = _usuarios.Generadorid;
                    dgv[col++, cont].Value = _usuarios.Creadopor;
                    dgv[col++, cont].Value = _usuarios.Creadoel;
                    dgv[col++, cont].Value = _usuarios.Modificadopor;
                    dgv[col++, cont].Value = _usuarios.Modificadoel;
                    dgv[col++, cont].Value = _usuarios.Usuarioid;
                    dgv[col++, cont].Value = _usuarios.NivelId;
                    dgv[col++, cont].Value = _usuarios.Grupoid;
                    dgv[col++, cont].Value = _usuarios.UsuarioNombre;
                    dgv[col++, cont].Value = _usuarios.Email;
                    dgv[col++, cont].Value = _usuarios.UsuarioSmartID;
                    dgv[col++, cont].Value = _usuarios.UsuarioPassord;
                    dgv[col++, cont].Value = _usuarios.VencimientoPassword;
                    cont++;
                }
            }
        }
        /// <summary>
        /// For rows filled by llenarGrilla, this returns that user's Generadorid, taken from the
        /// Tag of the current cell's row, and returns -1 for an empty grid. A null Tag gives 0,
        /// because Convert.ToInt32 maps null to 0.
        /// </summary>
        private Int32 getTagFromSelectedRow(DataGridView dgv)
        {

            if ( dgv.RowCount > 0 )
            {
                Int32 tag = 0;
                DataGridViewCell c = dgv.CurrentCell;
                tag = Convert.ToInt32( dgv.Rows[ c.RowIndex ].Tag );
                return tag;
            }
            return -1;
        }
        #endregion
    }
}
