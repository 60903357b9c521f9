/*
 * Declares static entry points into the native termb.dll for port setup and teardown,
 * authentication, content and photo reads, and device queries; no state is kept here, so any call
 * order is left to the callers.
 */
namespace CheckUpManager5
{
    class ICR100M
    {
         [System.Runtime.InteropServices.DllImport("termb.dll")]
        public static extern int InitComm(int port);
        [System.Runtime.InteropServices.DllImport("termb.dll")]
        public static extern int InitCommExt();
        [System.Runtime.InteropServices.DllImport("termb.dll")]
        public static extern int CloseComm();
        [System.Runtime.InteropServices.DllImport("termb.dll")]
        public static extern int Authenticate();
        [System.Runtime.InteropServices.DllImport("termb.dll")]
        public static extern int Read_Content(int active);
        /// <summary>
        /// The path array has no Out attribute, so it only carries text into the native call and
        /// nothing written back reaches the caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("termb.dll")]
        public static extern int Read_Content_Path(char[] cPath, int active); 
        /// <summary>
        /// Under default ANSI marshaling a char array is copied inward only; In and Out let the
        /// native text return, so callers must size the buffer beforehand.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("termb.dll")]
        public static extern int GetDeviceID([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] char[] pMsg); 
        // The SAM number stays in the reader's own buffer: the pointer is read with
        // Marshal.PtrToStringAnsi and never freed, as a string return would free it.
        [System.Runtime.InteropServices.DllImport("termb.dll")]
        public static extern System.IntPtr GetSAMID();
        [System.Runtime.InteropServices.DllImport("termb.dll")]
        public static extern int GetPhoto(char[] Wlt_File);
        /// <summary>
        /// All four buffers need In and Out for the same reason, and the void return gives callers
        /// no status to check.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("termb.dll")]
        public static extern void MfrInfo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] char[] cDeviceType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] char[] cDeviceCategory, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] char[] cDeviceName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] char[] cMfr);
    }
}
