namespace Alpha.Seguimiento
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.mnu0 = new System.Windows.Forms.ToolStripMenuItem("Presupuestos");
            this.menuStrip.Items.Add(this.mnu0);
            this.mnu_presupuestos_Click = new System.Windows.Forms.ToolStripMenuItem("Presupuestos", null, new System.EventHandler(this.menu_presupuestos_Click));
            this.mnu0.DropDownItems.Add(this.mnu_presupuestos_Click);
            this.mnu_presupuestosCerrados_Click = new System.Windows.Forms.ToolStripMenuItem("Presupuestos Cerrados", null, new System.EventHandler(this.menu_presupuestosCerrados_Click));
            this.mnu0.DropDownItems.Add(this.mnu_presupuestosCerrados_Click);
            this.mnu_presupuestosBorrados_Click = new System.Windows.Forms.ToolStripMenuItem("Presupuestos Borrados", null, new System.EventHandler(this.menu_presupuestosBorrados_Click));
            this.mnu0.DropDownItems.Add(this.mnu_presupuestosBorrados_Click);
            this.mnu_presupuestosEnviadosXeMail = new System.Windows.Forms.ToolStripMenuItem("Presupuestos Enviados por eMail", null, new System.EventHandler(this.menu_presupuestosEnviadosXeMail));
            this.mnu0.DropDownItems.Add(this.mnu_presupuestosEnviadosXeMail);
            this.mnu1 = new System.Windows.Forms.ToolStripMenuItem("Operaciones");
            this.menuStrip.Items.Add(this.mnu1);
            this.mnu_operacionesActivas_Click = new System.Windows.Forms.ToolStripMenuItem("Operaciones Activas", null, new System.EventHandler(this.menu_operacionesActivas_Click));
            this.mnu1.DropDownItems.Add(this.mnu_operacionesActivas_Click);
            this.mnu_listCarpetasCreadasPorOtrosSistemas_Click = new System.Windows.Forms.ToolStripMenuItem("Carpetas Creadas por Otros Sistemas", null, new System.EventHandler(this.menu_listCarpetasCreadasPorOtrosSistemas_Click));
            this.mnu1.DropDownItems.Add(this.mnu_listCarpetasCreadasPorOtrosSistemas_Click);
            this.mnu_operacionesCanceladas_Click = new System.Windows.Forms.ToolStripMenuItem("Operaciones Canceladas", null, new System.EventHandler(this.menu_operacionesCanceladas_Click));
            this.mnu1.DropDownItems.Add(this.mnu_operacionesCanceladas_Click);
            this.mnu_operacionesFinalizadas_Click = new System.Windows.Forms.ToolStripMenuItem("Operaciones Finalizadas", null, new System.EventHandler(this.menu_operacionesFinalizadas_Click));
            this.mnu1.DropDownItems.Add(this.mnu_operacionesFinalizadas_Click);
            this.mnu_agendaTareasGlobal_Click = new System.Windows.Forms.ToolStripMenuItem("Agenda de Tareas Global", null, new System.EventHandler(this.menu_agendaTareasGlobal_Click));
            this.mnu1.DropDownItems.Add(this.mnu_agendaTareasGlobal_Click);
            this.mnu2 = new System.Windows.Forms.ToolStripMenuItem("Garantías");
            this.menuStrip.Items.Add(this.mnu2);
            this.mnu_seguimientoGarantias_Click = new System.Windows.Forms.ToolStripMenuItem("Garantías", null, new System.EventHandler(this.menu_seguimientoGarantias_Click));
            this.mnu2.DropDownItems.Add(this.mnu_seguimientoGarantias_Click);
            this.mnu_seguimientoGarantiasDetalles_Click = new System.Windows.Forms.ToolStripMenuItem("Detalles de Garantías", null, new System.EventHandler(this.menu_seguimientoGarantiasDetalles_Click));
            this.mnu2.DropDownItems.Add(this.mnu_seguimientoGarantiasDetalles_Click);
            this.mnu_seguimientoEstampillas_Click = new System.Windows.Forms.ToolStripMenuItem("Estampillas", null, new System.EventHandler(this.menu_seguimientoEstampillas_Click));
            this.mnu2.DropDownItems.Add(this.mnu_seguimientoEstampillas_Click);
            this.mnu_seguimientoEstadoGarantias_Click = new System.Windows.Forms.ToolStripMenuItem("Estados de Garantías", null, new System.EventHandler(this.menu_seguimientoEstadoGarantias_Click));
            this.mnu2.DropDownItems.Add(this.mnu_seguimientoEstadoGarantias_Click);
            this.mnu_seguimientoTipoGarantias_Click = new System.Windows.Forms.ToolStripMenuItem("Tipos de Garantías", null, new System.EventHandler(this.menu_seguimientoTipoGarantias_Click));
            this.mnu2.DropDownItems.Add(this.mnu_seguimientoTipoGarantias_Click);
            this.mnu3 = new System.Windows.Forms.ToolStripMenuItem("Tablas");
            this.menuStrip.Items.Add(this.mnu3);
            this.mnu_seguimientoServicios_Click = new System.Windows.Forms.ToolStripMenuItem("Servicios", null, new System.EventHandler(this.menu_seguimientoServicios_Click));
            this.mnu3.DropDownItems.Add(this.mnu_seguimientoServicios_Click);
            this.mnu_seguimientoCanal_Click = new System.Windows.Forms.ToolStripMenuItem("Canal", null, new System.EventHandler(this.menu_seguimientoCanal_Click));
            this.mnu3.DropDownItems.Add(this.mnu_seguimientoCanal_Click);
            this.mnu_segumientoSubRegimen_click = new System.Windows.Forms.ToolStripMenuItem("SubRegimen", null, new System.EventHandler(this.menu_segumientoSubRegimen_click));
            this.mnu3.DropDownItems.Add(this.mnu_segumientoSubRegimen_click);
            this.mnu_establecimiento_Click = new System.Windows.Forms.ToolStripMenuItem("Establecimientos", null, new System.EventHandler(this.menu_establecimiento_Click));
            this.mnu3.DropDownItems.Add(this.mnu_establecimiento_Click);
            this.mnu_listEstadosOperacion_Click = new System.Windows.Forms.ToolStripMenuItem("Estados de Operación", null, new System.EventHandler(this.menu_listEstadosOperacion_Click));
            this.mnu3.DropDownItems.Add(this.mnu_listEstadosOperacion_Click);
            this.mnu4 = new System.Windows.Forms.ToolStripMenuItem("Reintegros");
            this.menuStrip.Items.Add(this.mnu4);
            this.mnu_seguimientoListReintegros_Click = new System.Windows.Forms.ToolStripMenuItem("Reintegros", null, new System.EventHandler(this.menu_seguimientoListReintegros_Click));
            this.mnu4.DropDownItems.Add(this.mnu_seguimientoListReintegros_Click);
            this.mnu_listEstadosReintegros_Click = new System.Windows.Forms.ToolStripMenuItem("Estados de Reintegros", null, new System.EventHandler(this.menu_listEstadosReintegros_Click));
            this.mnu4.DropDownItems.Add(this.mnu_listEstadosReintegros_Click);
            this.mnu5 = new System.Windows.Forms.ToolStripMenuItem("Usuarios");
            this.menuStrip.Items.Add(this.mnu5);
            this.mnu_usuarios_Click = new System.Windows.Forms.ToolStripMenuItem("Usuarios", null, new System.EventHandler(this.menu_usuarios_Click));
            this.mnu5.DropDownItems.Add(this.mnu_usuarios_Click);
            this.mnu_grupos_Click = new System.Windows.Forms.ToolStripMenuItem("Grupos", null, new System.EventHandler(this.menu_grupos_Click));
            this.mnu5.DropDownItems.Add(this.mnu_grupos_Click);
            this.mnu6 = new System.Windows.Forms.ToolStripMenuItem("Agentes y Roles");
            this.menuStrip.Items.Add(this.mnu6);
            this.mnu_agentes_Proveedores_Click = new System.Windows.Forms.ToolStripMenuItem("Agentes Proveedores", null, new System.EventHandler(this.menu_agentes_Proveedores_Click));
            this.mnu6.DropDownItems.Add(this.mnu_agentes_Proveedores_Click);
            this.mnu_agentes_Click = new System.Windows.Forms.ToolStripMenuItem("Agentes", null, new System.EventHandler(this.menu_agentes_Click));
            this.mnu6.DropDownItems.Add(this.mnu_agentes_Click);
            this.mnu_vendedor_Click = new System.Windows.Forms.ToolStripMenuItem("Vendedores", null, new System.EventHandler(this.menu_vendedor_Click));
            this.mnu6.DropDownItems.Add(this.mnu_vendedor_Click);
            this.mnu_despachante_Click = new System.Windows.Forms.ToolStripMenuItem("Despachantes", null, new System.EventHandler(this.menu_despachante_Click));
            this.mnu6.DropDownItems.Add(this.mnu_despachante_Click);
            this.mnu7 = new System.Windows.Forms.ToolStripMenuItem("Sistema");
            this.menuStrip.Items.Add(this.mnu7);
            this.mnu_backup_Click = new System.Windows.Forms.ToolStripMenuItem("Backup", null, new System.EventHandler(this.menu_backup_Click));
            this.mnu7.DropDownItems.Add(this.mnu_backup_Click);
            this.mnu_parametros_Click = new System.Windows.Forms.ToolStripMenuItem("Parámetros", null, new System.EventHandler(this.menu_parametros_Click));
            this.mnu7.DropDownItems.Add(this.mnu_parametros_Click);
            this.mnu_edicionSolapas_Click = new System.Windows.Forms.ToolStripMenuItem("Edición de Solapas", null, new System.EventHandler(this.menu_edicionSolapas_Click));
            this.mnu7.DropDownItems.Add(this.mnu_edicionSolapas_Click);
            this.mnu8 = new System.Windows.Forms.ToolStripMenuItem("Templates");
            this.menuStrip.Items.Add(this.mnu8);
            this.mnu_templates_Click = new System.Windows.Forms.ToolStripMenuItem("Templates", null, new System.EventHandler(this.menu_templates_Click));
            this.mnu8.DropDownItems.Add(this.mnu_templates_Click);
            this.mnu_listaTareasTemplates_Click = new System.Windows.Forms.ToolStripMenuItem("Lista de Tareas de Templates", null, new System.EventHandler(this.menu_listaTareasTemplates_Click));
            this.mnu8.DropDownItems.Add(this.mnu_listaTareasTemplates_Click);
            this.mnu9 = new System.Windows.Forms.ToolStripMenuItem("Reportes");
            this.menuStrip.Items.Add(this.mnu9);
            this.mnu_btnReportes_Click = new System.Windows.Forms.ToolStripMenuItem("Reportes", null, new System.EventHandler(this.menu_btnReportes_Click));
            this.mnu9.DropDownItems.Add(this.mnu_btnReportes_Click);
            this.mnu_ReportesCamposDeLasTablas = new System.Windows.Forms.ToolStripMenuItem("Campos de las Tablas", null, new System.EventHandler(this.menu_ReportesCamposDeLasTablas));
            this.mnu9.DropDownItems.Add(this.mnu_ReportesCamposDeLasTablas);
            this.mnu_ReporteDespachosNoAsociados = new System.Windows.Forms.ToolStripMenuItem("Despachos No Asociados", null, new System.EventHandler(this.menu_ReporteDespachosNoAsociados));
            this.mnu9.DropDownItems.Add(this.mnu_ReporteDespachosNoAsociados);
            this.mnu_ReportesCampos_Click = new System.Windows.Forms.ToolStripMenuItem("Campos de Reportes", null, new System.EventHandler(this.menu_ReportesCampos_Click));
            this.mnu9.DropDownItems.Add(this.mnu_ReportesCampos_Click);
            this.mnu10 = new System.Windows.Forms.ToolStripMenuItem("Otras Estructuras");
            this.menuStrip.Items.Add(this.mnu10);
            this.mnu_btnDocumentos_Click = new System.Windows.Forms.ToolStripMenuItem("Documentos", null, new System.EventHandler(this.menu_btnDocumentos_Click));
            this.mnu10.DropDownItems.Add(this.mnu_btnDocumentos_Click);
            this.mnu_btnImagenes_Click = new System.Windows.Forms.ToolStripMenuItem("Imágenes", null, new System.EventHandler(this.menu_btnImagenes_Click));
            this.mnu10.DropDownItems.Add(this.mnu_btnImagenes_Click);
            this.mnu_btnTransportes_Click = new System.Windows.Forms.ToolStripMenuItem("Transportes", null, new System.EventHandler(this.menu_btnTransportes_Click));
            this.mnu10.DropDownItems.Add(this.mnu_btnTransportes_Click);
            this.mnu_btnOperativos_Click = new System.Windows.Forms.ToolStripMenuItem("Operativos", null, new System.EventHandler(this.menu_btnOperativos_Click));
            this.mnu10.DropDownItems.Add(this.mnu_btnOperativos_Click);
            this.mnu_btnFeriados_Click = new System.Windows.Forms.ToolStripMenuItem("Feriados", null, new System.EventHandler(this.menu_btnFeriados_Click));
            this.mnu10.DropDownItems.Add(this.mnu_btnFeriados_Click);
            this.mnu_btnMediosTransportes_Click = new System.Windows.Forms.ToolStripMenuItem("Medios de Transporte", null, new System.EventHandler(this.menu_btnMediosTransportes_Click));
            this.mnu10.DropDownItems.Add(this.mnu_btnMediosTransportes_Click);
            this.mnu_btnCompaniaAseguradora_Click = new System.Windows.Forms.ToolStripMenuItem("Compañías Aseguradoras", null, new System.EventHandler(this.menu_btnCompaniaAseguradora_Click));
            this.mnu10.DropDownItems.Add(this.mnu_btnCompaniaAseguradora_Click);
            this.mnu_btnAbout_Click = new System.Windows.Forms.ToolStripMenuItem("Acerca de", null, new System.EventHandler(this.menu_btnAbout_Click));
            this.mnu10.DropDownItems.Add(this.mnu_btnAbout_Click);
            this.mnu_btnActualizar_Click = new System.Windows.Forms.ToolStripMenuItem("Actualizar", null, new System.EventHandler(this.menu_btnActualizar_Click));
            this.mnu10.DropDownItems.Add(this.mnu_btnActualizar_Click);
            this.mnu11 = new System.Windows.Forms.ToolStripMenuItem("Cambio de Clave");
            this.menuStrip.Items.Add(this.mnu11);
            this.mnu_btnCambiarContraseña_Click = new System.Windows.Forms.ToolStripMenuItem("Cambiar Contraseña", null, new System.EventHandler(this.menu_btnCambiarContraseña_Click));
            this.mnu11.DropDownItems.Add(this.mnu_btnCambiarContraseña_Click);
            this.SuspendLayout();
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMain";
            this.Text = "Alpha Seguimiento";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnu0;
        private System.Windows.Forms.ToolStripMenuItem mnu_presupuestos_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_presupuestosCerrados_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_presupuestosBorrados_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_presupuestosEnviadosXeMail;
        private System.Windows.Forms.ToolStripMenuItem mnu1;
        private System.Windows.Forms.ToolStripMenuItem mnu_operacionesActivas_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_listCarpetasCreadasPorOtrosSistemas_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_operacionesCanceladas_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_operacionesFinalizadas_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_agendaTareasGlobal_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu2;
        private System.Windows.Forms.ToolStripMenuItem mnu_seguimientoGarantias_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_seguimientoGarantiasDetalles_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_seguimientoEstampillas_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_seguimientoEstadoGarantias_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_seguimientoTipoGarantias_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu3;
        private System.Windows.Forms.ToolStripMenuItem mnu_seguimientoServicios_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_seguimientoCanal_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_segumientoSubRegimen_click;
        private System.Windows.Forms.ToolStripMenuItem mnu_establecimiento_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_listEstadosOperacion_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu4;
        private System.Windows.Forms.ToolStripMenuItem mnu_seguimientoListReintegros_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_listEstadosReintegros_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu5;
        private System.Windows.Forms.ToolStripMenuItem mnu_usuarios_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_grupos_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu6;
        private System.Windows.Forms.ToolStripMenuItem mnu_agentes_Proveedores_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_agentes_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_vendedor_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_despachante_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu7;
        private System.Windows.Forms.ToolStripMenuItem mnu_backup_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_parametros_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_edicionSolapas_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu8;
        private System.Windows.Forms.ToolStripMenuItem mnu_templates_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_listaTareasTemplates_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu9;
        private System.Windows.Forms.ToolStripMenuItem mnu_btnReportes_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_ReportesCamposDeLasTablas;
        private System.Windows.Forms.ToolStripMenuItem mnu_ReporteDespachosNoAsociados;
        private System.Windows.Forms.ToolStripMenuItem mnu_ReportesCampos_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu10;
        private System.Windows.Forms.ToolStripMenuItem mnu_btnDocumentos_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_btnImagenes_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_btnTransportes_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_btnOperativos_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_btnFeriados_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_btnMediosTransportes_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_btnCompaniaAseguradora_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_btnAbout_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu_btnActualizar_Click;
        private System.Windows.Forms.ToolStripMenuItem mnu11;
        private System.Windows.Forms.ToolStripMenuItem mnu_btnCambiarContraseña_Click;
    }
}
