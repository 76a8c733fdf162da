using System;
using System.Diagnostics;
using Alpha.Util.Log;

namespace Alpha.Util
{
    /// <summary>
    /// Starts a program through the system shell (e.g. Explorer.exe "/select ,file" to show an
    /// exported file). A program that cannot be started is logged, not thrown.
    /// </summary>
    public static class Shell
    {
        public static void execute(string fileName, string arguments)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(fileName, arguments);
                info.UseShellExecute = true;
                Process.Start(info);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("Shell.execute " + fileName + " " + arguments + ": " + e.Message);
            }
        }
    }
}
