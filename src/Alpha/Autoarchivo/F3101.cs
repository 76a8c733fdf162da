/*
 * Holds one record's fields as a plain data object. It orders records by Id alone through
 * IComparable, so sorting a collection of them arranges them by ascending Id.
 */
using System;

namespace Alpha.Autoarchivo
{
    public class F3101 : System.IComparable
    {
        public int Id;
        public int IdF3101;
        public string NroOperacion;
        public string TipoDocumentacion;
        public string NroTicketEntregaAdicional;
        public string Raiz;
        public string FullPath;
        public int Estado;
        public int EsFinal;
        public int IdFamilias;
        public String Familia;
        public int CodError;
        public string DescError;
        public string Ticket;


        #region "IComparable"

        /// <summary>
        /// Compares Id only, so two records with the same Id but different fields compare as equal.
        /// Any instance sorts after null. A non-F3101 argument throws ArgumentException.
        /// </summary>
        public int CompareTo(System.Object anObjet)
        {
            if (anObjet == null)
            {
                return 1;
            }

            if (!(anObjet is F3101))
            {
                throw new System.ArgumentException();
            }
            F3101 that = (F3101)anObjet;
            if (this.Id < that.Id)
            {
                return -1;
            }
            else if (this.Id == that.Id)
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
