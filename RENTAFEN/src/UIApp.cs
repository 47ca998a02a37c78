using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace RENTAFEN
{
    /// <summary>
    /// A running process seen through its main window, as UIApps lists them.
    /// </summary>
    class UIApp
    {
        private const int GWL_EXSTYLE = -20;
        private const int WS_EX_TOOLWINDOW = 0x80;
        private const uint GA_ROOT = 2;

        [DllImport("user32.dll")]
        private static extern bool IsWindowVisible(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern IntPtr GetAncestor(IntPtr hWnd, uint gaFlags);

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        private readonly Process proc;

        public UIApp(Process proc)
        {
            this.proc = proc;
        }

        public IntPtr HWnd
        {
            get { return proc.MainWindowHandle; }
        }

        public string Caption
        {
            get { return proc.MainWindowTitle; }
        }

        /// <summary>
        /// A visible top-level window that is not a tool window.
        /// </summary>
        public static bool IsValidUIWnd(IntPtr hWnd)
        {
            return IsWindowVisible(hWnd) && GetAncestor(hWnd, GA_ROOT) == hWnd
                && (GetWindowLong(hWnd, GWL_EXSTYLE) & WS_EX_TOOLWINDOW) == 0;
        }
    }
}
