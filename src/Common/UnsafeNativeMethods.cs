/*
 * Imports SetForegroundWindow from user32.dll so managed code can ask Windows to bring the window
 * behind a handle to the front.
 */
namespace FentaTor.Common
{
    using System;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;

    internal class UnsafeNativeMethods
    {
        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}
