/*
 * Declares user32.dll functions for P/Invoke; its one managed body is the public FlashWindow,
 * which calls the private import with invert set to true.
 */
using System;
using System.Runtime.InteropServices;

namespace LFPDriverUI.View.ManagedMethods
{
    /// <summary>
    /// The user32.dll calls that bring the settings window to the user's attention.
    /// </summary>
    public static class ManagedNativeMethods
    {
        #region Public Methods

        /// <summary>
        /// Flashes the window's caption once.
        /// </summary>
        public static bool FlashWindow(IntPtr windowHandle)
        {
            // With invert true, the caption switches once between its active and inactive look;
            // the result tells whether the caption was drawn as active before the call.
            return FlashWindow(windowHandle, true);
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// Returns the ID of the thread that created the window and writes its process ID into
        /// processId.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern uint GetWindowThreadProcessId(IntPtr windowHandle, out uint processId);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool AllowSetForegroundWindow(uint processId);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool AttachThreadInput(uint attachThreadId, uint attachToThreadId, [MarshalAs(UnmanagedType.Bool)] bool attach);

        /// <summary>
        /// Windows may refuse the request and return false, for example when the calling process
        /// may not set the foreground.
        /// </summary>
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetForegroundWindow(IntPtr windowHandle);

        #endregion

        #region Private Methods

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool FlashWindow(IntPtr windowHandle, [MarshalAs(UnmanagedType.Bool)] bool invert);

        #endregion
    }
}
