using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A person or company of the contacts list (table Personas); Baja 1 is a row given low,
    /// which the list no longer shows.
    /// </summary>
    public class Personas
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string Domicilio { get; set; }
        public string Localidad { get; set; }
        public string CodigoPostal { get; set; }
        public string Email { get; set; }
        /// <summary>CondicionIva.Id; -1 none.</summary>
        public int IdCondicionIva { get; set; }
        public string Contacto { get; set; }
        public string EmailContacto { get; set; }
        public string Cuit { get; set; }
        public string Telefonos { get; set; }
        public DateTime InicioActividades { get; set; }
        /// <summary>TipoPersona.Id; -1 none.</summary>
        public int IdTipoPersona { get; set; }
        public int Baja { get; set; }
    }
}
