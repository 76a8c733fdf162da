/*
 * Groups ItemFamilia entries under one operation and keeps them in a private list. The list is
 * sorted by item Id whenever it is read. Operations themselves compare by IdOperacion, so
 * collections of them sort by that field.
 */
using System;
using System.Collections.Generic;

namespace Alpha.Autoarchivo {

    public class Operacion : System.IComparable {

        public int IdOperacion;
        public string NroOperacion;
        public string Raiz;
        public int Estado;
        public string ErrorRatificacion;
        /// <summary>
        /// Filled only through add and read only through getFamilia.
        /// </summary>
        List<ItemFamilia> listFamilias = new List<ItemFamilia>();

        public override string ToString() {
            return "IdOperacion: " + this.IdOperacion + " NroOperacion: " + this.NroOperacion + " Raiz: " + this.Raiz + " Estado: " + this.Estado;
        }

        #region "ListaTipoDocumento"

        /// <summary>
        /// Appends without checking for duplicates or null. A null entry sorts first, because
        /// ItemFamilia.CompareTo treats null as smaller.
        /// </summary>
        public void add(ItemFamilia familia) {
            this.listFamilias.Add(familia);

        }

        /// <summary>
        /// Sorts the list in place, using ItemFamilia.CompareTo by Id, before returning it. The
        /// caller receives the internal list itself, so changes to it alter this operation. Items
        /// with equal Ids may end up in any relative order, because List.Sort is not stable.
        /// </summary>
        public List<ItemFamilia> getFamilia() {
            this.listFamilias.Sort();
            return this.listFamilias;

        }

        #endregion

        #region "IComparable"
        /// <summary>
        /// Compares IdOperacion only: null sorts first, and a non-Operacion argument throws
        /// ArgumentException.
        /// </summary>
        public int CompareTo(object anObjet)
        {
            if (anObjet == null)
            {
                return 1;
            }

            if (!(anObjet is Operacion ))
            {
                throw new System.ArgumentException();
            }
            Operacion that = (Operacion)anObjet;
            if (this.IdOperacion < that.IdOperacion)
            {
                return -1;
            }
            else if (this.IdOperacion == that.IdOperacion)
            {
                return 0;
            }
            else
            {
                return +1;
            }
        }

        #endregion
    }
}
