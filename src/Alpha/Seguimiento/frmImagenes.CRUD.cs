/*
 * Moves one image record between the form's controls and ImagenesDA, always keyed by _id. To save,
 * it copies the three text boxes into an Imagenes object, encodes the picture box image as JPEG
 * bytes and passes the object to the insert or update call. To load, it reads the record and fills
 * the controls, or switches the form to insert mode when none exists. Every operation catches its
 * own exception, logs it, shows it in a message box and then clears the parent's cancel flag in
 * finally.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    public partial class frmImagenes : Form, ICRUD
    {
        #region 'Metodos del Formulario'

        public int frmUpdate()
        {
            try
            {
                // Reuses the record fetched during load, or creates one when frmLoad found no row
                // and left the field null.
                if (_Imagenes == null)
                    _Imagenes = new Alpha.DAO.Seguimiento.Imagenes();

                // The key is _id, taken from the parent in setFormParent, not the txtId box.
                _Imagenes.Id = _id;
                _Imagenes.Tag = txtTag.Text;
                _Imagenes.Nombre = txtNombre.Text;
                _Imagenes.Descripcion = txtDescripcion.Text;

                MemoryStream ms = new MemoryStream();
                // The picture is re-encoded as JPEG whatever format the chosen file had; with no
                // image picked, Image is null, the call throws and the method returns -1 from the
                // catch.
                pctImagen.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                _Imagenes.Imagen = ms.GetBuffer();

                Alpha.DAO.Seguimiento.ImagenesDA.ImagenesUpDate(_Imagenes);

                _formParent.setCancel(false);

                return 1;
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmImagenes->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmImagenes->frmUpdate()");

                return -1;
            }
            finally
            {
                // Runs after success and after failure alike, so the parent's cancel flag is
                // cleared even when the save showed an error.
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        public int frmInsert()
        {
            try
            {
                // This local shadows the _Imagenes field, so an insert leaves whatever frmLoad
                // stored in the field untouched.
                Alpha.DAO.Seguimiento.Imagenes _Imagenes = new Alpha.DAO.Seguimiento.Imagenes();

                _Imagenes.Id = _id;
                _Imagenes.Tag = txtTag.Text;
                _Imagenes.Nombre = txtNombre.Text;
                _Imagenes.Descripcion = txtDescripcion.Text;

                MemoryStream ms = new MemoryStream();
                pctImagen.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                _Imagenes.Imagen = ms.GetBuffer();

                // Callers treat any result of 0 or more as success and close the form.
                return Alpha.DAO.Seguimiento.ImagenesDA.ImagenesInsert(_Imagenes);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmImagenes->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmImagenes->frmInsert");

                return -1;
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        public void frmDelete()
        {
            try
            {
                // Deletes by _id alone; nothing typed on the form is read.
                Alpha.DAO.Seguimiento.ImagenesDA.ImagenesDeleteById(_id);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmImagenes->frmDelete() error:" + e.Message);
                MessageBox.Show(e.Message, "frmImagenes->frmDelete()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        public void frmLoad()
        {
            try
            {
                // Cleared first so that a throwing select leaves the field null rather than
                // holding the previous record.
                _Imagenes = null;
                _Imagenes = Alpha.DAO.Seguimiento.ImagenesDA.ImagenesSelectById(_id);
                if (_Imagenes != null)
                {
                    _Imagenes.Id = _id;
                    txtTag.Text = _Imagenes.Tag;
                    txtNombre.Text = _Imagenes.Nombre;
                    txtDescripcion.Text = _Imagenes.Descripcion;

                    // Decodes the bytes that insert or update stored; the stream is not disposed
                    // here, as Image.FromStream needs it open for the image's lifetime.
                    MemoryStream ms = new MemoryStream(_Imagenes.Imagen);
                    pctImagen.Image = Image.FromStream(ms);
                }
                else
                {
                    // No row for _id, so later F11 or Insert key presses create a record instead
                    // of updating one.
                    _modo = CRUD.Inserting;

                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmImagenes->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmImagenes->frmLoad()");
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
                
            }
        }

        public void frmLoadFrom()
        {
            // Load calls this in Consultar mode, so in that mode the fields are not filled from
            // the database.
            MessageBox.Show("Implementar el load segun la clave foranea", "frmImagenes->frmLoadFrom()");
        }

        #endregion

        #region Combo Box

        private void LoadCombos()
        {




        }

        #endregion

        #region Dgv
        /// <summary>
        /// Retorna el numero de Tag de las fila seleccionada en el DataGridView
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            // An empty grid yields -1; otherwise the current cell's row Tag is converted, e.g. a
            // Tag of "12" returns 12.
            if (dgv.RowCount > 0)
            {
                int ret;
                DataGridViewCell selectedCell = dgv.CurrentCell;

                ret = System.Convert.ToInt32(dgv.Rows[selectedCell.RowIndex].Tag);

                return ret;
            }
            else
                return -1;
        }





        #endregion
    }
}
