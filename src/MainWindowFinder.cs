/*
 * Finds a top-level window of a given process whose title matches a fixed editor title.
 * FindMainWindow stores the process id in a field and lets EnumWindows call back once per
 * top-level window. The callback records the first window that matches and stops the walk.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace AddHash
{
    class MainWindowFinder
    {
        IntPtr bestHandle;
        int processId;

        public MainWindowFinder()
        {
        }

        /// <summary>
        /// Returning false ends EnumWindows at the first match; returning true keeps it going.
        /// </summary>
        bool EnumWindowsCallback(IntPtr handle, IntPtr extraParameter)
        {
            int processId;
            WinAPI.GetWindowThreadProcessId(new HandleRef(this, handle), out processId);
            
            if (processId == this.processId && IsMainWindow(handle))
            {
                bestHandle = handle;
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Returns IntPtr.Zero when no window matches. KeepAlive keeps the delegate from being
        /// collected while native code can still call it.
        /// </summary>
        public IntPtr FindMainWindow(int processId)
        {
            bestHandle = IntPtr.Zero;
            this.processId = processId;
            WinAPI.EnumThreadWindowsCallback callback = new WinAPI.EnumThreadWindowsCallback(this.EnumWindowsCallback);
            WinAPI.EnumWindows(callback, IntPtr.Zero);
            GC.KeepAlive(callback);
            return bestHandle;
        }

        private bool IsMainWindow(IntPtr hWnd)
        {
            int textLength = WinAPI.GetWindowTextLength(hWnd);
            // The extra slot holds the terminating null that GetWindowText writes.
            StringBuilder windowTitle = new StringBuilder(textLength + 1);
            
            WinAPI.GetWindowText(hWnd, windowTitle, windowTitle.Capacity);
            
            string sWindowTitle = windowTitle.ToString();
            
            // Accepts the bare title, or a title that ends in it after a " - " separator with
            // other text in front.
            return sWindowTitle == "PlainEdit.NET"
                || sWindowTitle.EndsWith(" - PlainEdit.NET")
            ;
        }
    }
}
