/*
 * Plain holder for one row read from a spreadsheet: a reference string plus ten string fields,
 * each starting as null, with an empty parameterless constructor.
 */
namespace Alpha.Seguimiento.Class
{
    public class CamposExcel
    {
        public string Referencia = null;
        public string Campo1 = null;
        public string Campo2 = null;
        public string Campo3 = null;
        public string Campo4 = null;
        public string Campo5 = null;
        public string Campo6 = null;
        public string Campo7 = null;
        public string Campo8 = null;
        public string Campo9 = null;
        public string Campo10 = null;

        public CamposExcel()
        {

        }

    }
}
