using System;
using System.IO;
using System.Security.Cryptography;

namespace Alpha.Util
{
    /// <summary>
    /// Hashes used to check that a copied file is the same as its original.
    /// </summary>
    public static class Cryptography
    {
        /// <summary>
        /// The SHA-1 of the file's bytes as upper-case hex text.
        /// </summary>
        public static string getHashCodeSHA1FromFullPath(string fullPath)
        {
            using (FileStream stream = File.OpenRead(fullPath))
            using (SHA1 sha1 = SHA1.Create())
                return BitConverter.ToString(sha1.ComputeHash(stream)).Replace("-", "");
        }
    }
}
