// Stand-in for the Windows shell's part of a drop onto a window (see README.md): it builds the
// DROPFILES block as the shell hands it and posts WM_DROPFILES with that handle to the window, so
// that formMain.WndProc and the shell32 stand-in (stubs/shell32.c) do the rest.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

public static class ShellDrop
{
    const int WM_DROPFILES = 0x0233;
    const int DROPFILES_SIZE = 20;  // pFiles, pt.x, pt.y, fNC, fWide

    // DragFinish frees the block with free().
    [DllImport("libc")]
    static extern IntPtr malloc(UIntPtr size);

    public static void Drop(IntPtr hWnd, string[] fileNames)
    {
        byte[] names = Encoding.UTF8.GetBytes(string.Join("\0", fileNames) + "\0\0");
        IntPtr hDrop = malloc((UIntPtr)(DROPFILES_SIZE + names.Length));
        Marshal.Copy(new byte[DROPFILES_SIZE], 0, hDrop, DROPFILES_SIZE);
        Marshal.WriteInt32(hDrop, 0, DROPFILES_SIZE);
        Marshal.Copy(names, 0, hDrop + DROPFILES_SIZE, names.Length);

        // Mono's windows get their messages through its internal XplatUI layer.
        Assembly winForms = typeof(Form).Assembly;
        Type msgType = winForms.GetType("System.Windows.Forms.Msg");
        MethodInfo postMessage = winForms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage",
            BindingFlags.Static | BindingFlags.NonPublic, null, new Type[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null);
        postMessage.Invoke(null, new object[] { hWnd, Enum.ToObject(msgType, WM_DROPFILES), hDrop, IntPtr.Zero });
    }

    /// <summary>
    /// Starts AddHash.exe from this folder as its Program starts it, and drops the files named on
    /// the command line onto its main window once that shows.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        Assembly addHash = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddHash.exe"));
        EventHandler dropOnce = null;
        dropOnce = delegate {
            if (Application.OpenForms.Count > 0) {
                Application.Idle -= dropOnce;
                Drop(Application.OpenForms[0].Handle, Array.ConvertAll(args, Path.GetFullPath));
            }
        };
        Application.Idle += dropOnce;
        addHash.EntryPoint.Invoke(null, null);
    }
}
