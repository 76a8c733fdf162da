/*
 * Moves data between the text boxes and EstadoGarantiaDA. Each method logs and shows any
 * exception. In finally, each sets the parent's cancel flag to false, so every call marks the
 * parent as not cancelled whether it succeeded or failed. frmInsert and frmUpdate return -1 on
 * failure, and callers close only on a non-negative value.
 */
using System;
using System.Windows.Forms;

using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.Util;

using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
	public partial class frmEstadoGarantia : Form, IParameters
	{

	    /// <summary>
	    /// If the parent has no selection, a new entity is filled and passed to update instead.
	    /// Returns 1 on success.
	    /// </summary>
	    public int frmUpdate(){
			try{
				_EstadoGarantia = (EstadoGarantia)_parent.getSelectedObject();
				if (_EstadoGarantia == null){
					_EstadoGarantia = new EstadoGarantia();
				}

				_EstadoGarantia.Nombre = txtNombre.Text;
				_EstadoGarantia.Descripcion = txtDescripcion.Text;
				_EstadoGarantia.EstadoAfip = txtEstadoAfip.Text;
				_EstadoGarantiaDA.update(_EstadoGarantia);
				_parent.cancel(false);

				return 1;
			}catch(Exception ex){
				MyLog.getLog().Error("frmEstadoGarantia->frmUpdate() error:" + ex.Message);
				MessageBox.Show(ex.Message,"frmEstadoGarantia->frmUpdate()");
				return -1;
			}finally{
				if (_parent != null)
				{
					_parent.cancel(false);		
				}
			}			
		}

		public int frmInsert(){
			try{
				EstadoGarantia _EstadoGarantiaAux = new EstadoGarantia();
				_EstadoGarantiaAux.Nombre = txtNombre.Text;
				_EstadoGarantiaAux.Descripcion = txtDescripcion.Text;
				_EstadoGarantiaAux.EstadoAfip = txtEstadoAfip.Text;
				// Returns whatever insert returns; callers treat any non-negative value as
				// success.
				return _EstadoGarantiaDA.insert(_EstadoGarantiaAux);

			}catch(Exception ex){
				MyLog.getLog().Error("frmEstadoGarantia->frmInsert() error:" + ex.Message);
				MessageBox.Show( ex.Message,"frmEstadoGarantia->frmInsert");
				return -1;
			}finally{
				if (_parent != null)
				{
					_parent.cancel(false);		
				}
			}
		}

		public void frmDelete(){
			try{
				// A selection that is not an EstadoGarantia makes the as-cast yield null, so
				// reading ID throws, and the catch reports it.
				int Id = (_parent.getSelectedObject() as EstadoGarantia).ID;
				_EstadoGarantiaDA.deleteById(Id);
			}catch(Exception ex){
				MyLog.getLog().Error("frmEstadoGarantia->frmDelete() error:" + ex.Message);
				MessageBox.Show( ex.Message,"frmEstadoGarantia->frmDelete()");
			}finally{
				if (_parent != null)
				{
					_parent.cancel(false);		
				}
			}			
		}

		public void frmLoad(){
			try{
				_EstadoGarantia = null;
				_EstadoGarantia = (EstadoGarantia)_parent.getSelectedObject();
				if (_EstadoGarantia != null){
					txtNombre.Text = _EstadoGarantia.Nombre;
					txtDescripcion.Text = _EstadoGarantia.Descripcion;
					txtEstadoAfip.Text = _EstadoGarantia.EstadoAfip;
				} else {
					// With nothing selected, the mode switches to create, so a later Enter or F11
					// inserts a new record.
					_paramMode = CRUD.eCreado;
				}
			}catch(Exception ex){
				MyLog.getLog().Error("frmEstadoGarantia->frmLoad() error:" + ex.Message);
				MessageBox.Show(ex.Message,"frmEstadoGarantia->frmLoad()");
			}finally{
				if (_parent != null)
				{
					_parent.cancel(false);		
				}
			}
			
		}

		public void frmLoadFrom(){

			MessageBox.Show("Implementar el load segun la clave foranea", "frmEstadoGarantia->frmLoadFrom()");
		}

		#region utils

		private void LoadCombos(){

		}

		#endregion

		#region helper

		private int getTagFromSelectedRow(DataGridView dgv){

			if (dgv.RowCount > 0){
				int i;

				DataGridViewCell dgc = dgv.CurrentCell;
				i = Convert.ToInt32(dgv.Rows[dgc.RowIndex].Tag);
				return i;
			}else{
				return -1;
			}
		}


		#endregion
	}
}
