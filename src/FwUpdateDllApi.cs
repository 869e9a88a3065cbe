using System;
using System.Runtime.InteropServices;

namespace TBT_FW_Update_Tool
{
    // The entry points of the firmware update SDK, FwUpdateSdk.dll
    public static class FwUpdateDllApi
    {
        // Number of controllers the SDK can update
        [DllImport("FwUpdateSdk.dll")]
        public static extern uint GetControllerCount();

        // Writes the image to one controller, 0 when it is written
        [DllImport("FwUpdateSdk.dll")]
        public static extern uint UpdateFirmware(uint controller, byte[] image, uint length);

        // Binds the entry points at once, so a missing DLL or entry point shows before the update starts
        public static uint LoadDll()
        {
            try
            {
                Marshal.PrelinkAll(typeof(FwUpdateDllApi));
                return 0;
            }
            catch (TypeLoadException e)
            {// DllNotFoundException or EntryPointNotFoundException
                return (uint)Marshal.GetHRForException(e);
            }
        }
    }
}
