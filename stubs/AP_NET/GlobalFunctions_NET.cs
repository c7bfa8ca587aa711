// Stand-in for the host program's managed assembly AP_NET. The host is not rebuilt here: this
// class holds only the members the library calls, and each prints the line that names what the
// host would show.
using System;

namespace AP_NET
{
    public static class GlobalFunctions_NET
    {
        /// <summary>No host window here, so no owner handle.</summary>
        public static long GetWindowHandle()
        {
            return 0;
        }

        public static void ShowContextHelp(uint helpId)
        {
            Console.WriteLine("host: context help " + helpId);
        }

        public static void ShowFilterDialog(int filterType)
        {
            Console.WriteLine("host: filter dialog " + filterType);
        }
    }
}
