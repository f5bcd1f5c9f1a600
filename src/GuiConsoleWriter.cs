using System;
using System.Runtime.InteropServices;

namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// Writes to the console that started the program; a Windows GUI program first attaches to
    /// its parent's console, since it has none of its own.
    /// </summary>
    public class GuiConsoleWriter
    {
        private const int AttachParentProcess = -1;

        [DllImport("kernel32.dll")]
        private static extern bool AttachConsole(int processId);

        public GuiConsoleWriter()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                AttachConsole(AttachParentProcess);
        }

        public void WriteLine(string message)
        {
            Console.WriteLine(message);
        }
    }
}
