using System;
using System.Collections.Generic;
using Alpha.Util.Log;
using Alpha.Util.Crud;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
    public partial class frmSolapasNombres
    {
        /// <summary>
        /// Este metodo permite actualizar cambios existentes en el objeto seleccionado.
        /// </summary>
        /// <returns>-1 en caso de aver ocurrido un error.</returns>
        public int frmUpdate() {

            // Only edit mode updates; every other mode returns -1 without touching the database.
            if (_paramMode == CRUD.U) {

                int ret = 0;

                try {
                    // The service-tab row is looked up by tab id plus service id, and the name row
                    // by tab id alone, so the label is shared by every service using that tab.
                    SolapasServicios solapas = SqlFactoryDA.getSolapasServiciosDA().selectById(_solapasNombres.SolapaSeguimiento, _solapasNombres.IdServicio);
                    SolapasNombresV2 solapasNombres = SqlFactoryDA.getSolapasNombresV2DA().selectById(_solapasNombres.SolapaSeguimiento);

                    solapasNombres.Label = txtLabel.Text;
                    SqlFactoryDA.getSolapasNombresV2DA().update(solapasNombres);

                    // Both flags are stored as 1 or 0, not as booleans.
                    solapas.Visible = chkVisible.Checked ? 1 : 0;
                    solapas.SolapaDefault = chkDefault.Checked ? 1 : 0;

                    //Debido a que el cambio de solapa default requiere quitarle el default a las demas solapas, añadimos esta logica
                    if (solapas.SolapaDefault == 1)
                    {
                        // This reads the service's tabs that currently have the default flag set,
                        // which can include this row. They are cleared before this row is saved so
                        // that this row ends up as the only default. Saving this row first would
                        // let the loop clear it again.
                        List<SolapasServicios> solapasList = SqlFactoryDA.getSolapasServiciosDA().selectBy(null, _solapasNombres.IdServicio,
                                                                        null, null, 1);
                        foreach (SolapasServicios solapa in solapasList)
                        {
                            solapa.SolapaDefault = 0;
                            SqlFactoryDA.getSolapasServiciosDA().update(solapa);
                        }
                    }
                    

                    SqlFactoryDA.getSolapasServiciosDA().update(solapas);
                    ret = 1;
                    // The parent is told there was no cancel. The finally block repeats this on
                    // both success and error.
                    _parent.cancel(false);

                    return ret;

                } catch (Exception ex) {

                    MyLog.getLog().Error("frmSolapasNombres->frmUpdate() error:" + ex.Message);
                    MessageBox.Show(ex.Message, "frmSolapasNombres->frmUpdate()");
                    return -1;
   
                } finally {
                    
                    if (_parent != null) { 
                        _parent.cancel(false); 
                    }

                }

            } else {
                return -1;
            }

        }

        /// <summary>
        /// Este metodo permite grabar un nuevo objeto en la capa data persistence.
        /// </summary>
        /// <returns>-1 en caso de aver ocurrido un error.</returns>
        public int frmInsert() {

            if (_paramMode == CRUD.C) {

                try {

                    // The label is capped at 50 characters by txtLabel.MaxLength. The result of
                    // the data-access insert is passed straight back, and the caller treats 0 or
                    // more as success.
                    SolapasNombres solapasNombres = new SolapasNombres();

                    solapasNombres.Visible = chkVisible.Checked ? 1 : 0;
                    solapasNombres.Label = txtLabel.Text;

                    return SqlFactoryDA.getSolapasNombresDA().insert(solapasNombres);

                } catch (Exception ex) {

                    MyLog.getLog().Error("frmSolapasNombres->frmInsert() error:" + ex.Message);
                    MessageBox.Show(ex.Message, "frmSolapasNombres->frmInsert");
                    return -1;

                } finally {

                    if (_parent != null) { 
                        _parent.cancel(false); 
                    }
                }

            } else {
                return -1;
            }
        }

        /// <summary>
        /// Este metodo permite eliminar el objeto seleccionado en la capa de persistencia.
        /// </summary>
        /// <returns>-1 en caso de aver ocurrido un error.</returns>
        public int frmDelete() {

            // In delete mode this returns 0 even when reading the parameter throws, because the
            // inner catch swallows the error.
            if (_paramMode == CRUD.D) {

                try {

                    try {
                        _solapasNombres = (SolapasNombres)getParameters().getObject("solapas");

                    } catch (Exception ex) { 
                        
                        MyLog.getLog().Error("frmSolapasNombres->frmDelete() error:"+ex.Message);
                        MessageBox.Show(ex.Message, "frmSolapasNombres->frmDelete()");
                    }

                } finally {

                    if (_parent != null) { 
                        _parent.cancel(false); 
                    }

                }

                return 0;

            } else {
                return -1;
            }

        }
        /// <summary>
        /// Este metodo permite cargar el objeto seleccionado y msotrarlo en las cajas de texto respectivas dentro de la ventana.
        /// </summary>

        public void frmLoad() {

            try {

                _solapasNombres = null;
                _solapasNombres = (SolapasNombres)(getParameters().getObject("solapas"));

                if (_solapasNombres != null) {
                    chkVisible.Checked = (_solapasNombres.Visible == 1 ? true : false);
                    chkDefault.Checked = (_solapasNombres.SolapaDefault == 1);
                    txtLabel.Text = _solapasNombres.Label;

                } else {
                    // With no row supplied, the form switches to create mode, so a later save
                    // inserts instead of updating.
                    _paramMode = CRUD.C;
                }

            } catch (Exception ex) {

                MyLog.getLog().Error("frmSolapasNombres->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSolapasNombres->frmLoad()");
            } finally {

                if (_parent != null) { 
                    _parent.cancel(false); 
                }
            }
            
        }



        /// <summary>
        /// Este metodo permite cargar el objeto seleccionado y msotrarlo en las cajas de texto respectivas dentro de la ventana por medio de la clave foranea con el supuesto que el padre de esta ventana esta en el parametros anterior respectivamente.
        /// </summary>
        public void frmLoadFrom() {

            MessageBox.Show("Implementar el load segun la clave foranea", "frmSolapasNombres->frmLoadFrom()");

        }

        private void LoadCombos() {
        }

        /// <summary>
        /// Este metodo se encarga de obtener el codigo del registro seleccionado en la grilla.
        /// </summary>
        /// <param name="dgv">Grilla que contiene la fila seleccionada.</param>
        /// <returns></returns>
        private int getTagFromSelectedRow(DataGridView dgv) {

            // An empty grid gives -1. Otherwise this reads the Tag of the current cell's row,
            // which must hold a value Convert.ToInt32 accepts.
            if (dgv.RowCount > 0) {

                int tag;
                DataGridViewCell c = dgv.CurrentCell;
                tag = Convert.ToInt32(dgv.Rows[c.RowIndex].Tag);
                return tag;

            } else {
                return -1;
            }

        }

    }
}
