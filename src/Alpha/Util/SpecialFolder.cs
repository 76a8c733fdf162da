using System;

namespace Alpha.Util
{
    /// <summary>
    /// Folders of this machine that the screens start outside programs from.
    /// </summary>
    public static class SpecialFolder
    {
        /// <summary>
        /// The 32-bit program folder: Program Files (x86) on a 64-bit system, Program Files otherwise.
        /// </summary>
        public static string ProgramFilesx86()
        {
            return Environment.GetFolderPath(Environment.Is64BitOperatingSystem
                ? Environment.SpecialFolder.ProgramFilesX86 : Environment.SpecialFolder.ProgramFiles);
        }
    }
}
