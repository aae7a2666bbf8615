// Stand-in for Windows7.Multitouch.Handler.DigitizerCapabilities from the Windows 7 multitouch
// interop library, which no registry serves. Only the member that SimonDice calls.
using System.Runtime.InteropServices;

namespace Windows7.Multitouch.Handler
{
    public static class DigitizerCapabilities
    {
        private const int SM_DIGITIZER = 94;
        private const int NID_MULTI_INPUT = 0x40;
        private const int NID_READY = 0x80;

        [DllImport("user32.dll")]
        private static extern int GetSystemMetrics(int nIndex);

        /// <summary>
        /// True when the digitizer is ready and takes several touches at once.
        /// </summary>
        public static bool IsMultiTouchReady
        {
            get
            {
                int digitizer = GetSystemMetrics(SM_DIGITIZER);
                return (digitizer & (NID_READY | NID_MULTI_INPUT)) == (NID_READY | NID_MULTI_INPUT);
            }
        }
    }
}
