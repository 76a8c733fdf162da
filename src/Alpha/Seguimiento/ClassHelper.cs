/*
 * Turns a zero-based index into a letter by adding it to 'A': 0 gives "A" and 2 gives "C".
 */
namespace Alpha.Seguimiento
{
    public static class ClassHelper
    {
        public static string getLetra(int i)
        {
            int baseChar = (int)'A';
            char c = (char)(baseChar + i);
            string letra = c.ToString();
            return letra;
        }
    }
}
