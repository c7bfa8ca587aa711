/*
 * Wraps two functions from the native GlobalFunctions.dll that each write a folder path into a
 * caller-supplied buffer, and returns that text as a managed string.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace EltaRex
{
    public class ProfileManager
    {
        [DllImport("GlobalFunctions.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern void GetPrgmDataPath(StringBuilder s);

        [DllImport("GlobalFunctions.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern void GetAppDataPath(StringBuilder s);

        public static string GetProgramDataPath()
        {
            // The StringBuilder is marshalled as a writable character buffer, and its capacity of
            // 256 is the room the native function has to fill.
            StringBuilder path = new StringBuilder(256);
            GetPrgmDataPath(path);
            return path.ToString();
        }

        public static string GetApplicationDataPath()
        {
            StringBuilder path = new StringBuilder(256);
            GetAppDataPath(path);
            return path.ToString();
        }
    }
}
