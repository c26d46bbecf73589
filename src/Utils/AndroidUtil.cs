/*
 * Static forwards to AndroidCall's device queries; the external storage size is divided down once
 * more here.
 */
using Proxy;
using Utils;
using DataManager;

namespace Utils
{
    class AndroidUtil
    {
        public static bool GPSIsOpen()
        {
            return AndroidCall.GPSIsOpen();

        }

        public static long SDCardAvailableExternalMemorySize()
        {
            // Integer division by 1048576; for example 5368709120 becomes 5120. A failed native
            // call gives 0.
            return AndroidCall.SDCardAvailableExternalMemorySize() / (1024 * 1024);
        }

        public static int GetStreamVolume()
        {
            return AndroidCall.GetStreamVolume();
        }

        public static int GetStreamMaxVolume()
        {
            return AndroidCall.GetStreamMaxVolume();
        }
    }    
}
