/*
 * Platform-invoke declarations and Win32 constants for window creation, focus, window enumeration
 * and text, scroll bars, and shell drag-and-drop. The class holds no state. Callers combine the
 * calls, for instance EnumWindows with GetWindowThreadProcessId and GetWindowText to find a window
 * by process and title.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace AddHash
{
    class WinAPI
    {
        /// <summary>
        /// Window style bits for CreateWindowEx, combined with OR. WS_EX_CLIENTEDGE is an extended
        /// style and belongs in dwExStyle, not dwStyle.
        /// </summary>
        public const uint WS_CHILD         = 0x40000000;
        public const uint WS_VISIBLE       = 0x10000000;
        public const uint WS_TABSTOP       = 0x00010000;
        public const uint WS_EX_CLIENTEDGE = 0x00000200;
        public const uint WS_CLIPCHILDREN  = 0x02000000;

        /// <summary>
        /// Window message ids. WM_COPYDATA carries a COPYDATA block in lParam, and WM_DROPFILES
        /// delivers an HDROP handle for the Drag functions below.
        /// </summary>
        public const uint WM_COPYDATA    = 0x0004A;
        public const uint WM_NOTIFY      = 0x0004E;
        public const uint WM_GETDLGCODE  = 0x00087;
        public const uint WM_KEYDOWN     = 0x00100;
        public const uint WM_KEYUP       = 0x00101;
        public const uint WM_CHAR        = 0x00102;
        public const uint WM_DROPFILES   = 0x00233;

        /// <summary>
        /// ShowWindow command that restores a minimized window to its former size and position.
        /// </summary>
        public const uint SW_RESTORE     = 0x00009;

        /// <summary>
        /// Flags a control returns from WM_GETDLGCODE to claim keys, such as arrows and Tab, that
        /// the dialog manager would otherwise handle itself.
        /// </summary>
        public const uint DLGC_WANTARROWS  = 0x00001;
        public const uint DLGC_WANTTAB     = 0x00002;
        public const uint DLGC_WANTALLKEYS = 0x00004;
        public const uint DLGC_HASSETSEL   = 0x00008;
        public const uint DLGC_WANTCHARS   = 0x00080;
        
        /// <summary>
        /// Mirrors the field order of the Win32 COPYDATASTRUCT, which default sequential struct
        /// layout keeps. Its fields are a caller-defined value, a byte count and a pointer to the
        /// data.
        /// </summary>
        public struct COPYDATA
        {
            public IntPtr dwData;
            /// <summary>
            /// Number of bytes in the block that lpData points to.
            /// </summary>
            public uint cbData;
            public IntPtr lpData;
        }

        /// <summary>
        /// Returns the new window handle, or IntPtr.Zero on failure.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr CreateWindowEx(
           uint   dwExStyle,
           string lpClassName,
           string lpWindowName,
           uint   dwStyle,
           uint   x,
           uint   y,
           uint   width,
           uint   height,
           IntPtr hWndParent,
           uint   hMenu,
           IntPtr hInstance,
           string lpParam
        );
        
        [DllImport("user32.dll")]
        public static extern uint SetWindowPos(
           IntPtr hWnd,
           uint   hWndInsertAfter,
           uint   X,
           uint   Y,
           uint   cx,
           uint   cy,
           uint   uFlags
        );


        /// <summary>
        /// Takes an SW_ command such as SW_RESTORE as nCmdShow.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern int ShowWindow(
           IntPtr hWnd,
           uint   nCmdShow
        );

        [DllImport("user32.dll")]
        internal static extern int SetForegroundWindow(
            IntPtr hWnd);

        //The SetForegroundWindow function puts the thread that created the
        //specified window into the foreground and activates the window.
        //Keyboard input is directed to the window, and various visual
        //cues are changed for the user. The system assigns a slightly higher
        //priority to the thread that created the foreground window than it
        //does to other threads.

        [DllImport("user32")]
        public static extern int BringWindowToTop(
            IntPtr hWnd);

        //When a top-level window is brought to the top, its associated thread
        //is also brought to the top. Z-order determines the order in which
        //WINDOWS within a THREAD are stacked

        [DllImport("user32.dll")]
        internal static extern int IsIconic(
            IntPtr hWnd);

        /// <summary>
        /// Returns the handle of the window that had focus before, narrowed here to uint.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern uint SetFocus(
           IntPtr hWnd
        );

        [DllImport("user32.dll")]
        public static extern IntPtr GetFocus();

        /// <summary>
        /// Copies at most nMaxCount - 1 characters plus a null terminator into lpString, so the
        /// builder's capacity must be at least nMaxCount.
        /// </summary>
        [DllImport("user32.dll", SetLastError=true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int GetWindowText(
            IntPtr hWnd,
            System.Text.StringBuilder lpString,
            int nMaxCount
        );

        /// <summary>
        /// The count excludes the terminating null, so a buffer sized from it needs one more slot.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int GetWindowTextLength(
            IntPtr hWnd
        );

        /// <summary>
        /// HandleRef keeps its wrapper object alive until the call returns.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern IntPtr GetWindow(
            System.Runtime.InteropServices.HandleRef hWnd,
            int uCmd
        );

        /// <summary>
        /// EnumWindows calls this once per top-level window; returning false stops the enumeration.
        /// </summary>
        public delegate bool EnumThreadWindowsCallback(IntPtr hWnd, IntPtr lParam);

        /// <summary>
        /// Returns false if the enumeration failed or a callback stopped it early.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern bool EnumWindows(
            EnumThreadWindowsCallback callback,
            IntPtr extraData
        );

        /// <summary>
        /// Writes the owning process id into processId and returns the id of the thread that
        /// created the window.
        /// </summary>
        [DllImport("user32.dll", SetLastError=true, CharSet=CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(
            HandleRef handle,
            out int processId
        );

        /// <summary>
        /// wBar picks the horizontal bar, the vertical bar, both, or a scroll bar control. A
        /// nonzero bShow shows it and zero hides it.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int ShowScrollBar(
            IntPtr hwnd,
            int wBar,
            int bShow
        );

        /// <summary>
        /// A nonzero fAccept makes the window receive WM_DROPFILES; zero turns that off.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern void DragAcceptFiles(
            IntPtr hWnd,
            int fAccept
        );

        /// <summary>
        /// Passing 0xFFFFFFFF as iFile returns the number of dropped files. Any other index copies
        /// that path into lpStr, at most ch characters. A null lpStr returns the length the path
        /// needs.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern uint DragQueryFile(
            IntPtr hDrop,
            uint iFile,
            System.Text.StringBuilder lpStr,
            uint  ch
        );

        /// <summary>
        /// Frees the memory behind hDrop, so call it only after every path has been read.
        /// </summary>
        [DllImport("shell32.dll")]
        public static extern void DragFinish(
            IntPtr hDrop
        );

    }
}
