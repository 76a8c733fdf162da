/*
 * Holds one family item of an operation and orders items by Id. Operacion relies on that order
 * when it sorts its list.
 */
using System;
using System.IO;


namespace Alpha.Autoarchivo
{
    public class ItemFamilia:IComparable
    {
        public int Id;
        public String Familia;
        public string FullPath;
        public int Estado;
        public int EsFinal;
        public int CodError;
        public string DescError;
        public string Ticket;
        /// <summary>
        /// Back-reference to the owning operation; Operacion.add does not set it.
        /// </summary>
        public Operacion parent;

        public override string ToString()
        {
            return "ItemFamilia : " + this.Id + " Familia: " + this.Familia + " FullPath: " + this.FullPath;
        }

        /// <summary>
        /// Path.GetFileName returns null for a null FullPath, and an empty string when the path
        /// ends in a directory separator.
        /// </summary>
        public string FileName { get { return Path.GetFileName(FullPath); } }

        #region "IComparable"
        /// <summary>
        /// Orders by Id only: null sorts first, and a non-ItemFamilia argument throws
        /// ArgumentException.
        /// </summary>
        public int CompareTo(System.Object anObjet) {
            if (anObjet == null) {
                return 1;
            }

            if (!(anObjet is ItemFamilia)) {
                throw new System.ArgumentException();
            }
            ItemFamilia that = (ItemFamilia)anObjet;
            if (this.Id < that.Id) {
                return -1;
            } else if (this.Id == that.Id) {
                return 0;
            } else {
                return +1;
            }
        }    
        #endregion

    }
}
