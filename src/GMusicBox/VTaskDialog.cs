/*
 * Shows comctl32's task dialog, which exists on Windows NT 6 (Vista) or later. Callers ask
 * CanUseTankDialog first and show a MessageBox when it is false.
 */
using System;
using System.Runtime.InteropServices;

namespace GMusicBox
{
    public static class VTaskDialog
    {
        [Flags]
        public enum TaskDialogButton
        {
            OK = 0x1,
            Yes = 0x2,
            No = 0x4
        }

        /// <summary>
        /// The icon values are TaskDialog's predefined icon resources.
        /// </summary>
        public enum TaskDialogIcon
        {
            Warning = 0xFFFF,
            Stop = 0xFFFE,
            Information = 0xFFFD
        }

        /// <summary>
        /// The id of the button that closed the dialog.
        /// </summary>
        public enum TaskDialogResult
        {
            Yes = 6
        }

        [DllImport("comctl32.dll", CharSet = CharSet.Unicode)]
        static extern int TaskDialog(IntPtr hwndParent, IntPtr hInstance, string pszWindowTitle,
            string pszMainInstruction, string pszContent, int dwCommonButtons, IntPtr pszIcon, out int pnButton);

        public static bool CanUseTankDialog()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;
        }

        public static TaskDialogResult ShowTaskDialog(string content, string title, string mainInstruction,
            TaskDialogButton buttons, TaskDialogIcon icon)
        {
            int button;
            TaskDialog(IntPtr.Zero, IntPtr.Zero, title, mainInstruction, content, (int)buttons, (IntPtr)(int)icon, out button);
            return (TaskDialogResult)button;
        }
    }
}
