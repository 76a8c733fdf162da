namespace Alpha.Seguimiento
{
    /// <summary>
    /// A yes/no choice for combos (SiYNoDA hands them out): Codigo 1 = Si, 0 = No.
    /// </summary>
    public class SiYNo
    {
        public int Codigo { get; set; }
        public string Nombre { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
