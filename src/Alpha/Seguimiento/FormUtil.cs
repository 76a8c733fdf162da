/*
 * Lets an operations chief or higher change the working group, and returns the current user's name
 * for display, with the group name in parentheses when more than one group exists. Both overloads
 * act on the shared user object from Factory.getUsuarios(), whose Grupoid decides the suffix, and
 * both query GruposDA again for each check.
 */
using System;
using Alpha.Generica.Dao;
using DevExpress.XtraEditors;

namespace Alpha.Seguimiento
{
    public static class FormUtil
    {

        /// <summary>
        /// If GruposDA finds grupoid, the group is set directly with no dialog. If it is not found
        /// and several groups exist, frmSelectGrupo is shown modally instead. Users below
        /// operations chief skip both steps and keep their current group.
        /// </summary>
        public static string selectGrupo(decimal grupoid)
        {            
            string nombreUsuario;

            if (Factory.getUsuarios().esAlMenosJefeOperaciones())
            {

                if (GruposDA.GruposSelectById(grupoid) != null)
                {
                    Factory.getUsuarios().Grupoid = grupoid;
                }
                else
                {
                    if (GruposDA.SelectAll().Count>1)
                    {
                        frmSelectGrupo frm = new frmSelectGrupo();
                        frm.ShowDialog();
                    }
                }
            }

            nombreUsuario = Factory.getUsuarios().UsuarioNombre;

            // With a single group the name is returned without a suffix. Otherwise the suffix uses
            // the user's Grupoid as it stands after the selection above.
            if (GruposDA.SelectAll().Count > 1)
            {
                String grupoNom = GruposDA.GruposSelectById(Factory.getUsuarios().Grupoid).GrupoNombre;
                nombreUsuario += " (" + grupoNom + ")";

            }
            return nombreUsuario;
        }

        /// <summary>
        /// Like the other overload, but eligible users always get the dialog when more than one
        /// group exists.
        /// </summary>
        public static string selectGrupo()
        {
            string nombreUsuario;

            if (Factory.getUsuarios().esAlMenosJefeOperaciones())
            {
                if (GruposDA.SelectAll().Count > 1)
                {
                    frmSelectGrupo frm = new frmSelectGrupo();
                    frm.ShowDialog();
                }
            }

            nombreUsuario = Factory.getUsuarios().UsuarioNombre;

            if (GruposDA.SelectAll().Count > 1)
            {
                String grupoNom = GruposDA.GruposSelectById(Factory.getUsuarios().Grupoid).GrupoNombre;
                nombreUsuario += " (" + grupoNom + ")";
                   
            }
            return nombreUsuario;
        }
    }
}
