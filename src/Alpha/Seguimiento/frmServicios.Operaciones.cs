/*
 * Moves a Servicios record between the form's four text boxes and the data layer. frmLoad copies
 * the parent's selected record into the boxes and fills the tab grid; frmInsert and frmUpdate copy
 * the boxes back and save through _ServiciosDA; frmDelete removes the selected record by ID. Each
 * of these four reports failures through the log and a message box instead of throwing, and its
 * finally block leaves the parent's cancel flag false. _ServiciosDA is created in the Load
 * handler, so none of them may run before it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Log;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
    public partial class frmServiciosV2
    {

        public int frmUpdate()
        {
            try
            {
                // The record saved is the parent's current selection, not the copy cached at load;
                // if nothing is selected, a fresh Servicios is built and still passed to update.
                _Servicios = (Servicios)_parent.getSelectedObject();

                if (_Servicios == null)
                {
                    _Servicios = new Servicios();
                }

                _Servicios.Nombre = txtNombre.Text;
                // Convert.ToInt32 throws FormatException on empty or non-numeric text such as ""
                // or "x", which lands in the catch and returns -1 before anything is saved.
                _Servicios.TipoReporte = Convert.ToInt32(txtTipo.Text);
                _Servicios.SufijoCodigo = txtSufijoCodigo.Text;
                _Servicios.PrefijoCodigo = txtPrefijoCodigo.Text;                
                _ServiciosDA.update(_Servicios);
                 
                _parent.cancel(false);
                // Returns 1 on success; strBtnUpdate_Click and frmEnter close the dialog only when
                // the result is 0 or more.
                return (1);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmServicios->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmServicios->frmUpdate()");
                return (-1);
            }
            finally
            {
                if (_parent != null) _parent.cancel(false);
            }
        }

        public int frmInsert()
        {
            try
            {
                Servicios obj = new Servicios();
                obj.Nombre = txtNombre.Text;
                obj.TipoReporte = Convert.ToInt32(txtTipo.Text);
                obj.SufijoCodigo = txtSufijoCodigo.Text;
                obj.PrefijoCodigo = txtPrefijoCodigo.Text;
                // Passes on whatever insert returns, so callers that test for >= 0 treat a
                // negative value from the data layer like a caught error.
                return (_ServiciosDA.insert(obj));
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmServicios->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmServicios->frmInsert");
                return (-1);
            }
            finally
            {
                if (_parent != null) _parent.cancel(false);
            }
        }

        public void frmDelete()
        {
            try
            {
                // The ID comes from the parent's selection at the moment of deletion, not from
                // _Servicios.
                _ServiciosDA.deleteById((_parent.getSelectedObject() as Servicios).ID);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmServicios->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmServicios->frmDelete()");
            }
            finally
            {
                if (_parent != null) _parent.cancel(false);
            }
        }

        public void frmLoad()
        {
            try
            {
                _Servicios = null;
                // Clearing first means a failed cast leaves _Servicios null rather than the
                // previously loaded record.
                _Servicios = (Servicios)_parent.getSelectedObject();

                if (_Servicios != null)
                {
                    txtNombre.Text = _Servicios.Nombre;
                    txtTipo.Text = _Servicios.TipoReporte.ToString();
                    txtPrefijoCodigo.Text = _Servicios.PrefijoCodigo;
                    txtSufijoCodigo.Text = _Servicios.SufijoCodigo;

                    // llenarGrilla reads _Servicios.ID for each row, so the grid can only be
                    // filled after _Servicios is set above.
                    List<SolapasNombresV2> sol = SqlFactoryDA.getSolapasNombresV2DA().selectAll();
                    llenarGrilla(this.dgvSolapas, sol);
                    
                    
                }
                else
                {
                    // With no selection the form switches to insert mode, which frmEnter and the
                    // Insert key then follow.
                    _paramMode = CRUD.INSERT;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmServicios->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmServicios->frmLoad()");
            }
            finally
            {
                if (_parent != null) _parent.cancel(false);
            }
        }

        public void frmLoadFrom()
        {
            // Only shows a message; FIND mode in the Load handler comes here, so the boxes stay
            // empty in that mode.
            MessageBox.Show("Implementar el load segun la clave foranea", "frmServicios->frmLoadFrom()");
        }


        private void LoadCombos()
        {

        }

    }


}
