/*
 * Shows a list of Agentes records in a DataGridView and reads back the id of the selected row.
 * llenarGrilla recreates 45 text columns, one per Agentes property. It writes each record's values
 * into the cells by position and stores the record's Generadorid in the row's Tag.
 * getTagFromSelectedRow returns that Tag for the row holding the current cell. The two methods are
 * linked only through the Tag, so the visible columns can change without affecting the lookup, as
 * long as the Tag is still set.
 */
using Alpha.Generica.Dao;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Util;
using Alpha.Util.Log;

namespace Alpha.AgentesRoles.Frm
{
    public partial class frmPaises 
    { 
		/// <summary>
		/// Called first from frmPaises_Load. Its body is empty, so that call has no effect.
		/// </summary>
		private void LoadCombos()
		{

		}
        /// <summary>
        /// Rebuilds dgv from scratch on each call: it clears rows and columns, adds 45 columns,
        /// then fills one row per list item. A null or empty list leaves the headers with no rows.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<Agentes> _listAgentes)
        {
            // Clearing both lets repeated calls start with no leftover columns or rows.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // Without the new-row placeholder, the row count equals the number of items. Index i
            // below then matches each added row, and getTagFromSelectedRow's RowCount test counts
            // only real records.
            dgv.AllowUserToAddRows = false;
            // No DataSource is set here, so each column's DataPropertyName has no effect on what
            // is shown. Cell values come only from the positional writes in the loop.
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            // Crear las columnas visibles del grid de acuerdo a la tabla
            DataGridViewTextBoxColumn colGeneradorid = new DataGridViewTextBoxColumn();
            // Column 0. Columns are added in the same order the loop writes values, so a column's
            // index is its position in this sequence. Moving or removing a block here needs the
            // matching line in the loop moved too.
            colGeneradorid.DataPropertyName = "Generadorid";
            colGeneradorid.HeaderText = "Generadorid";
            dgv.Columns.Add(colGeneradorid);
            // Width is set after Add on the same column object. At 45 pixels each, the 45 columns
            // span about 2025 pixels, so the grid scrolls sideways.
            colGeneradorid.Width = 45;
            DataGridViewTextBoxColumn colCreadopor = new DataGridViewTextBoxColumn();
            colCreadopor.DataPropertyName = "Creadopor";
            colCreadopor.HeaderText = "Creadopor";
            dgv.Columns.Add(colCreadopor);
            colCreadopor.Width = 45;
            // Column 2 receives a date value, shown with the cell's default formatting since no
            // format string is set.
            DataGridViewTextBoxColumn colCreadoel = new DataGridViewTextBoxColumn();
            colCreadoel.DataPropertyName = "Creadoel";
            colCreadoel.HeaderText = "Creadoel";
            dgv.Columns.Add(colCreadoel);
            colCreadoel.Width = 45;
            DataGridViewTextBoxColumn colModificadopor = new DataGridViewTextBoxColumn();
            colModificadopor.DataPropertyName = "Modificadopor";
            colModificadopor.HeaderText = "Modificadopor";
            dgv.Columns.Add(colModificadopor);
            colModificadopor.Width = 45;
            DataGridViewTextBoxColumn colModificadoel = new DataGridViewTextBoxColumn();
            colModificadoel.DataPropertyName = "Modificadoel";
            colModificadoel.HeaderText = "Modificadoel";
            dgv.Columns.Add(colModificadoel);
            colModificadoel.Width = 45;
            // Columns 5 to 12 hold Codigo through Id_Pais.
            DataGridViewTextBoxColumn colCodigo = new DataGridViewTextBoxColumn();
            colCodigo.DataPropertyName = "Codigo";
            colCodigo.HeaderText = "Codigo";
            dgv.Columns.Add(colCodigo);
            colCodigo.Width = 45;
            DataGridViewTextBoxColumn colNombre = new DataGridViewTextBoxColumn();
            colNombre.DataPropertyName = "Nombre";
            colNombre.HeaderText = "Nombre";
            dgv.Columns.Add(colNombre);
            colNombre.Width = 45;
            DataGridViewTextBoxColumn colTipo = new DataGridViewTextBoxColumn();
            colTipo.DataPropertyName = "Tipo";
            colTipo.HeaderText = "Tipo";
            dgv.Columns.Add(colTipo);
            colTipo.Width = 45;
            DataGridViewTextBoxColumn colDireccion = new DataGridViewTextBoxColumn();
            colDireccion.DataPropertyName = "Direccion";
            colDireccion.HeaderText = "Direccion";
            dgv.Columns.Add(colDireccion);
            colDireccion.Width = 45;
            DataGridViewTextBoxColumn colCiudad = new DataGridViewTextBoxColumn();
            colCiudad.DataPropertyName = "Ciudad";
            colCiudad.HeaderText = "Ciudad";
            dgv.Columns.Add(colCiudad);
            colCiudad.Width = 45;
            DataGridViewTextBoxColumn colId_Provincia = new DataGridViewTextBoxColumn();
            colId_Provincia.DataPropertyName = "Id_Provincia";
            colId_Provincia.HeaderText = "Id_Provincia";
            dgv.Columns.Add(colId_Provincia);
            colId_Provincia.Width = 45;
            DataGridViewTextBoxColumn colCodigo_Postal = new DataGridViewTextBoxColumn();
            colCodigo_Postal.DataPropertyName = "Codigo_Postal";
            colCodigo_Postal.HeaderText = "Codigo_Postal";
            dgv.Columns.Add(colCodigo_Postal);
            colCodigo_Postal.Width = 45;
            DataGridViewTextBoxColumn colId_Pais = new DataGridViewTextBoxColumn();
            colId_Pais.DataPropertyName = "Id_Pais";
            colId_Pais.HeaderText = "Id_Pais";
            dgv.Columns.Add(colId_Pais);
            colId_Pais.Width = 45;
            // Columns 13 to 18 hold Telefonos through Otros_Datos.
            DataGridViewTextBoxColumn colTelefonos = new DataGridViewTextBoxColumn();
            colTelefonos.DataPropertyName = "Telefonos";
            colTelefonos.HeaderText = "Telefonos";
            dgv.Columns.Add(colTelefonos);
            colTelefonos.Width = 45;
            DataGridViewTextBoxColumn colFaxes = new DataGridViewTextBoxColumn();
            colFaxes.DataPropertyName = "Faxes";
            colFaxes.HeaderText = "Faxes";
            dgv.Columns.Add(colFaxes);
            colFaxes.Width = 45;
            DataGridViewTextBoxColumn colCelulares = new DataGridViewTextBoxColumn();
            colCelulares.DataPropertyName = "Celulares";
            colCelulares.HeaderText = "Celulares";
            dgv.Columns.Add(colCelulares);
            colCelulares.Width = 45;
            DataGridViewTextBoxColumn colMails = new DataGridViewTextBoxColumn();
            colMails.DataPropertyName = "Mails";
            colMails.HeaderText = "Mails";
            dgv.Columns.Add(colMails);
            colMails.Width = 45;
            DataGridViewTextBoxColumn colWebPage = new DataGridViewTextBoxColumn();
            colWebPage.DataPropertyName = "WebPage";
            colWebPage.HeaderText = "WebPage";
            dgv.Columns.Add(colWebPage);
            colWebPage.Width = 45;
            DataGridViewTextBoxColumn colOtros_Datos = new DataGridViewTextBoxColumn();
            colOtros_Datos.DataPropertyName = "Otros_Datos";
            colOtros_Datos.HeaderText = "Otros_Datos";
            dgv.Columns.Add(colOtros_Datos);
            colOtros_Datos.Width = 45;
            // Columns 19 to 23 hold Id_Documento through Id_Cond_Comercial.
            DataGridViewTextBoxColumn colId_Documento = new DataGridViewTextBoxColumn();
            colId_Documento.DataPropertyName = "Id_Documento";
            colId_Documento.HeaderText = "Id_Documento";
            dgv.Columns.Add(colId_Documento);
            colId_Documento.Width = 45;
            DataGridViewTextBoxColumn colDocumento_Numero = new DataGridViewTextBoxColumn();
            colDocumento_Numero.DataPropertyName = "Documento_Numero";
            colDocumento_Numero.HeaderText = "Documento_Numero";
            dgv.Columns.Add(colDocumento_Numero);
            colDocumento_Numero.Width = 45;
            DataGridViewTextBoxColumn colId_CondIVA = new DataGridViewTextBoxColumn();
            colId_CondIVA.DataPropertyName = "Id_CondIVA";
            colId_CondIVA.HeaderText = "Id_CondIVA";
            dgv.Columns.Add(colId_CondIVA);
            colId_CondIVA.Width = 45;
            DataGridViewTextBoxColumn colId_Cond_Vta = new DataGridViewTextBoxColumn();
            colId_Cond_Vta.DataPropertyName = "Id_Cond_Vta";
            colId_Cond_Vta.HeaderText = "Id_Cond_Vta";
            dgv.Columns.Add(colId_Cond_Vta);
            colId_Cond_Vta.Width = 45;
            DataGridViewTextBoxColumn colId_Cond_Comercial = new DataGridViewTextBoxColumn();
            colId_Cond_Comercial.DataPropertyName = "Id_Cond_Comercial";
            colId_Cond_Comercial.HeaderText = "Id_Cond_Comercial";
            dgv.Columns.Add(colId_Cond_Comercial);
            colId_Cond_Comercial.Width = 45;
            // Columns 24 to 30 hold Cod_Centro_TE_SRA through Cod_CABIA.
            DataGridViewTextBoxColumn colCod_Centro_TE_SRA = new DataGridViewTextBoxColumn();
            colCod_Centro_TE_SRA.DataPropertyName = "Cod_Centro_TE_SRA";
            colCod_Centro_TE_SRA.HeaderText = "Cod_Centro_TE_SRA";
            dgv.Columns.Add(colCod_Centro_TE_SRA);
            colCod_Centro_TE_SRA.Width = 45;
            DataGridViewTextBoxColumn colCod_IETS = new DataGridViewTextBoxColumn();
            colCod_IETS.DataPropertyName = "Cod_IETS";
            colCod_IETS.HeaderText = "Cod_IETS";
            dgv.Columns.Add(colCod_IETS);
            colCod_IETS.Width = 45;
            DataGridViewTextBoxColumn colCod_Centro_TE_SENASA = new DataGridViewTextBoxColumn();
            colCod_Centro_TE_SENASA.DataPropertyName = "Cod_Centro_TE_SENASA";
            colCod_Centro_TE_SENASA.HeaderText = "Cod_Centro_TE_SENASA";
            dgv.Columns.Add(colCod_Centro_TE_SENASA);
            colCod_Centro_TE_SENASA.Width = 45;
            DataGridViewTextBoxColumn colCod_Banco_Semen_SRA = new DataGridViewTextBoxColumn();
            colCod_Banco_Semen_SRA.DataPropertyName = "Cod_Banco_Semen_SRA";
            colCod_Banco_Semen_SRA.HeaderText = "Cod_Banco_Semen_SRA";
            dgv.Columns.Add(colCod_Banco_Semen_SRA);
            colCod_Banco_Semen_SRA.Width = 45;
            DataGridViewTextBoxColumn colCod_Banco_Semen_SENASA = new DataGridViewTextBoxColumn();
            colCod_Banco_Semen_SENASA.DataPropertyName = "Cod_Banco_Semen_SENASA";
            colCod_Banco_Semen_SENASA.HeaderText = "Cod_Banco_Semen_SENASA";
            dgv.Columns.Add(colCod_Banco_Semen_SENASA);
            colCod_Banco_Semen_SENASA.Width = 45;
            DataGridViewTextBoxColumn colCod_Centro_IA = new DataGridViewTextBoxColumn();
            colCod_Centro_IA.DataPropertyName = "Cod_Centro_IA";
            colCod_Centro_IA.HeaderText = "Cod_Centro_IA";
            dgv.Columns.Add(colCod_Centro_IA);
            colCod_Centro_IA.Width = 45;
            DataGridViewTextBoxColumn colCod_CABIA = new DataGridViewTextBoxColumn();
            colCod_CABIA.DataPropertyName = "Cod_CABIA";
            colCod_CABIA.HeaderText = "Cod_CABIA";
            dgv.Columns.Add(colCod_CABIA);
            colCod_CABIA.Width = 45;
            // Columns 31 to 34 hold IB_Situacion through Id_Regimen_IG.
            DataGridViewTextBoxColumn colIB_Situacion = new DataGridViewTextBoxColumn();
            colIB_Situacion.DataPropertyName = "IB_Situacion";
            colIB_Situacion.HeaderText = "IB_Situacion";
            dgv.Columns.Add(colIB_Situacion);
            colIB_Situacion.Width = 45;
            DataGridViewTextBoxColumn colJurisdiccion = new DataGridViewTextBoxColumn();
            colJurisdiccion.DataPropertyName = "Jurisdiccion";
            colJurisdiccion.HeaderText = "Jurisdiccion";
            dgv.Columns.Add(colJurisdiccion);
            colJurisdiccion.Width = 45;
            DataGridViewTextBoxColumn colInsRg830 = new DataGridViewTextBoxColumn();
            colInsRg830.DataPropertyName = "InsRg830";
            colInsRg830.HeaderText = "InsRg830";
            dgv.Columns.Add(colInsRg830);
            colInsRg830.Width = 45;
            DataGridViewTextBoxColumn colId_Regimen_IG = new DataGridViewTextBoxColumn();
            colId_Regimen_IG.DataPropertyName = "Id_Regimen_IG";
            colId_Regimen_IG.HeaderText = "Id_Regimen_IG";
            dgv.Columns.Add(colId_Regimen_IG);
            colId_Regimen_IG.Width = 45;
            // Columns 35 to 40 hold Id_Servicio_Fijo through Modo_Rendicion_Terceros.
            DataGridViewTextBoxColumn colId_Servicio_Fijo = new DataGridViewTextBoxColumn();
            colId_Servicio_Fijo.DataPropertyName = "Id_Servicio_Fijo";
            colId_Servicio_Fijo.HeaderText = "Id_Servicio_Fijo";
            dgv.Columns.Add(colId_Servicio_Fijo);
            colId_Servicio_Fijo.Width = 45;
            DataGridViewTextBoxColumn colPrecio_Servicio_Fijo = new DataGridViewTextBoxColumn();
            colPrecio_Servicio_Fijo.DataPropertyName = "Precio_Servicio_Fijo";
            colPrecio_Servicio_Fijo.HeaderText = "Precio_Servicio_Fijo";
            dgv.Columns.Add(colPrecio_Servicio_Fijo);
            colPrecio_Servicio_Fijo.Width = 45;
            DataGridViewTextBoxColumn colId_Servicio_Calculado = new DataGridViewTextBoxColumn();
            colId_Servicio_Calculado.DataPropertyName = "Id_Servicio_Calculado";
            colId_Servicio_Calculado.HeaderText = "Id_Servicio_Calculado";
            dgv.Columns.Add(colId_Servicio_Calculado);
            colId_Servicio_Calculado.Width = 45;
            DataGridViewTextBoxColumn colPorcentaje_Servicio_Calculado = new DataGridViewTextBoxColumn();
            colPorcentaje_Servicio_Calculado.DataPropertyName = "Porcentaje_Servicio_Calculado";
            colPorcentaje_Servicio_Calculado.HeaderText = "Porcentaje_Servicio_Calculado";
            dgv.Columns.Add(colPorcentaje_Servicio_Calculado);
            colPorcentaje_Servicio_Calculado.Width = 45;
            DataGridViewTextBoxColumn colTipo_Calculo_Servicio_Calculado = new DataGridViewTextBoxColumn();
            colTipo_Calculo_Servicio_Calculado.DataPropertyName = "Tipo_Calculo_Servicio_Calculado";
            colTipo_Calculo_Servicio_Calculado.HeaderText = "Tipo_Calculo_Servicio_Calculado";
            dgv.Columns.Add(colTipo_Calculo_Servicio_Calculado);
            colTipo_Calculo_Servicio_Calculado.Width = 45;
            DataGridViewTextBoxColumn colModo_Rendicion_Terceros = new DataGridViewTextBoxColumn();
            colModo_Rendicion_Terceros.DataPropertyName = "Modo_Rendicion_Terceros";
            colModo_Rendicion_Terceros.HeaderText = "Modo_Rendicion_Terceros";
            dgv.Columns.Add(colModo_Rendicion_Terceros);
            colModo_Rendicion_Terceros.Width = 45;
            // Columns 41 to 43 hold the three _B fields.
            DataGridViewTextBoxColumn colId_Servicio_Calculado_B = new DataGridViewTextBoxColumn();
            colId_Servicio_Calculado_B.DataPropertyName = "Id_Servicio_Calculado_B";
            colId_Servicio_Calculado_B.HeaderText = "Id_Servicio_Calculado_B";
            dgv.Columns.Add(colId_Servicio_Calculado_B);
            colId_Servicio_Calculado_B.Width = 45;
            DataGridViewTextBoxColumn colId_Servicio_Fijo_B = new DataGridViewTextBoxColumn();
            colId_Servicio_Fijo_B.DataPropertyName = "Id_Servicio_Fijo_B";
            colId_Servicio_Fijo_B.HeaderText = "Id_Servicio_Fijo_B";
            dgv.Columns.Add(colId_Servicio_Fijo_B);
            colId_Servicio_Fijo_B.Width = 45;
            DataGridViewTextBoxColumn colPrecio_Servicio_Fijo_B = new DataGridViewTextBoxColumn();
            colPrecio_Servicio_Fijo_B.DataPropertyName = "Precio_Servicio_Fijo_B";
            colPrecio_Servicio_Fijo_B.HeaderText = "Precio_Servicio_Fijo_B";
            dgv.Columns.Add(colPrecio_Servicio_Fijo_B);
            colPrecio_Servicio_Fijo_B.Width = 45;
            // Column 44 is the last one. A column added after it needs a 46th write at the end of
            // the loop body.
            DataGridViewTextBoxColumn colId_Moneda_Precio_Minimo = new DataGridViewTextBoxColumn();
            colId_Moneda_Precio_Minimo.DataPropertyName = "Id_Moneda_Precio_Minimo";
            colId_Moneda_Precio_Minimo.HeaderText = "Id_Moneda_Precio_Minimo";
            dgv.Columns.Add(colId_Moneda_Precio_Minimo);
            colId_Moneda_Precio_Minimo.Width = 45;
            // i is the index of the next row to fill. It starts at 0 because the grid was emptied
            // above.
            int i = 0;
            // A null list is skipped, leaving the columns in place with no rows.
            if (_listAgentes != null)
            {
                // Inside the loop, _Paises names the current Agentes item, not the form's Paises
                // field of the same name.
                foreach (Agentes _Paises in _listAgentes)
                {
                    // Rows.Add() appends one empty row at index i; for example, the third item
                    // lands in row 2. Its cells are then set one by one.
                    dgv.Rows.Add();
                    // getTagFromSelectedRow converts this Tag back with Convert.ToInt32, so
                    // Generadorid must be convertible to int. It is also shown in column 0.
                    dgv.Rows[i].Tag = _Paises.Generadorid; //  guarda el id ,el listado no muestra este tag 
                    // a walks the columns from 0 and reaches 45 after the last write, one past
                    // column 44.
                    int a = 0;
                    // Each write uses a and then increments it, so these lines must stay in the
                    // same order as the column blocks above. Swapping two lines puts values under
                    // the wrong headers.
                    dgv[a++, i].Value = _Paises.Generadorid;
					dgv[a++, i].Value = _Paises.Creadopor;
					dgv[a++, i].Value = _Paises.Creadoel;
					dgv[a++, i].Value = _Paises.Modificadopor;
					dgv[a++, i].Value = _Paises.Modificadoel;
					// Columns 5 to 12, matching the Codigo to Id_Pais block.
					dgv[a++, i].Value = _Paises.Codigo;
					dgv[a++, i].Value = _Paises.Nombre;
					dgv[a++, i].Value = _Paises.Tipo;
					dgv[a++, i].Value = _Paises.Direccion;
					dgv[a++, i].Value = _Paises.Ciudad;
					dgv[a++, i].Value = _Paises.Id_Provincia;
					dgv[a++, i].Value = _Paises.Codigo_Postal;
					dgv[a++, i].Value = _Paises.Id_Pais;
					dgv[a++, i].Value = _Paises.Telefonos;
					dgv[a++, i].Value = _Paises.Faxes;
					dgv[a++, i].Value = _Paises.Celulares;
					dgv[a++, i].Value = _Paises.Mails;
					dgv[a++, i].Value = _Paises.WebPage;
					dgv[a++, i].Value = _Paises.Otros_Datos;
					dgv[a++, i].Value = _Paises.Id_Documento;
					dgv[a++, i].Value = _Paises.Documento_Numero;
					dgv[a++, i].Value = _Paises.Id_CondIVA;
					dgv[a++, i].Value = _Paises.Id_Cond_Vta;
					dgv[a++, i].Value = _Paises.Id_Cond_Comercial;
					// Columns 24 to 30, matching the Cod_ block.
					dgv[a++, i].Value = _Paises.Cod_Centro_TE_SRA;
					dgv[a++, i].Value = _Paises.Cod_IETS;
					dgv[a++, i].Value = _Paises.Cod_Centro_TE_SENASA;
					dgv[a++, i].Value = _Paises.Cod_Banco_Semen_SRA;
					dgv[a++, i].Value = _Paises.Cod_Banco_Semen_SENASA;
					dgv[a++, i].Value = _Paises.Cod_Centro_IA;
					dgv[a++, i].Value = _Paises.Cod_CABIA;
					dgv[a++, i].Value = _Paises.IB_Situacion;
					dgv[a++, i].Value = _Paises.Jurisdiccion;
					dgv[a++, i].Value = _Paises.InsRg830;
					dgv[a++, i].Value = _Paises.Id_Regimen_IG;
					dgv[a++, i].Value = _Paises.Id_Servicio_Fijo;
					// Column 36. No format string is set on these columns, so prices and
					// percentages appear in their default string form.
					dgv[a++, i].Value = _Paises.Precio_Servicio_Fijo;
					dgv[a++, i].Value = _Paises.Id_Servicio_Calculado;
					dgv[a++, i].Value = _Paises.Porcentaje_Servicio_Calculado;
					dgv[a++, i].Value = _Paises.Tipo_Calculo_Servicio_Calculado;
					dgv[a++, i].Value = _Paises.Modo_Rendicion_Terceros;
					dgv[a++, i].Value = _Paises.Id_Servicio_Calculado_B;
					dgv[a++, i].Value = _Paises.Id_Servicio_Fijo_B;
					dgv[a++, i].Value = _Paises.Precio_Servicio_Fijo_B;
					// Column 44, the last write. A new column needs its write added after this
					// one.
					dgv[a++, i].Value = _Paises.Id_Moneda_Precio_Minimo;
					// Moves to the next row only after all 45 cells of the current one are set.
					i++;
				}
            }
        }

        /// <summary>
        /// Returns the Tag that llenarGrilla stored for the row of the current cell, or -1 when the
        /// grid has no rows. A caller can tell -1 apart from a real id only if no record uses -1.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int id;
                // Uses the current cell rather than SelectedRows, and expects a current cell to
                // exist whenever the grid has rows.
                DataGridViewCell celda = dgv.CurrentCell;
                // Convert.ToInt32 turns a null Tag into 0, so a row filled without a Tag reports
                // id 0.
                id = Convert.ToInt32(dgv.Rows[celda.RowIndex].Tag);
                return id;
            }
            else
            {
                return -1;
            }

        }     


    }
}
