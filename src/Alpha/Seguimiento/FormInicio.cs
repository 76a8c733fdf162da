/*
 * Runs the Seguimiento startup checks as static helpers that return true when startup may go on.
 * doBackup backs up two databases. ValidateNewVersion first updates the database schema, then
 * compares the running assembly version with the version from a downloaded update description and
 * may start a download. checkLogin prompts for credentials until a login succeeds, the user
 * cancels or five attempts fail.
 */
using Alpha.Generica.Dao;
using Alpha.Util.Log;
using System;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    public static class FormInicio
    {
        public static bool doBackup()
        {
            // The && short-circuits, so the second backup runs only if the first succeeds; either
            // failing yields false.
            if (BkupGenericaDA.doBackup() && Alpha.DAO.Seguimiento.BackupDA.doBackup())
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool ValidateNewVersion()
        {
            LiveUpdate.UpdateSql updateSqlDb = new LiveUpdate.UpdateSql();
            int versionSeguimiento = updateSqlDb.getVersionSeguimiento();
            int versionGenerica = updateSqlDb.getVersionGenerica();

            // A true result from getFrmUpdate is treated as a failed database update, and startup
            // is refused before any client update check.
            if (updateSqlDb.getFrmUpdate(versionSeguimiento, versionGenerica))
            {
                System.Windows.Forms.MessageBox.Show(@"El sistema Seguimiento no se iniciará, no se pudo actualizar la base de datos. ", "Actualizacion Base De Datos Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }

            // Fin Actualizacion de la base de datos
            LiveUpdate.Update update = new LiveUpdate.Update();
            update.Folder = "Seguimiento";
            // A value of 1 selects the debug update source; any other value uses the regular one.
            if (Alpha.DAO.Seguimiento.ParametrosDA.getIsDebug() == 1)
            {
                update.loadXmlFromUrlDebug();
            }
            else
            {
                update.loadXmlFromUrl();
            }
           
            LiveUpdate.FileXmlUpdate file = update.parseXml();
            string currentversion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // If no update description could be parsed, file is null and startup continues without
            // offering an update.
            if (file != null)
            {
                if (LiveUpdate.Helper.HasNewVersion(currentversion, file.Newversion))
                {
                    if (System.Windows.Forms.MessageBox.Show("Se encuentra disponible la nueva versión " + file.Newversion + " del seguimiento. ¿Desea actualizar ahora?", "Update Seguimiento", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Returning false after starting the download stops the application from
                        // continuing to start; declining the prompt falls through to true.
                        LiveUpdate.Helper.DownloadAndExecute(file.Url);
                        return false;
                    }
                }
            }
            else
            {
                return true;
            }

            return true;
        }

        public static Boolean checkLogin()
        {
            String user = null;
            String clave = null;
            frmLogin f = new frmLogin();

            MyLog.getLog().Debug("Iniciar checkLogin");
            
            // Allows at most five attempts: a wrong user or password shows a message and shows the
            // same dialog again, Cancel returns false at once, and a fifth failure ends the loop
            // with false.
            for (int i = 0; i < 5; i++)
            {
                f.ShowDialog();
                if (!f.Cancel)
                {
                    user = f.UsuarioSmartId;
                    clave = f.Password;
                    Usuarios usuario = Factory.getLoginByUsuario(user, clave);

                    if (usuario == null)
                    {
                        MessageBox.Show("Usuario o Clave Incorrecto", "Ingreso Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        MyLog.getLog().Debug("Usuario o Clave Incorrecto");
                        MyLog.getLog().Debug("Fin checkLogin");
                    }
                    else
                    {
                        return true;
                    }                        


                }
                else
                {
                    return false;
                }
            }
            return false;
        }
       
    }
}
