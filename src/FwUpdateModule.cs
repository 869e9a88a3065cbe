namespace TBT_FW_Update_Tool
{
    // Writes a firmware image to every controller that the SDK finds
    public class FwUpdateModule
    {
        /// <summary>
        /// Stops at the first controller whose update returns nonzero, so earlier controllers keep
        /// the new image and later ones are never written.
        /// </summary>
        public FwUpdateExecStatus ExecuteUpdateFlow(byte[] fwImage)
        {
            uint controllerCount = FwUpdateDllApi.GetControllerCount();
            if (controllerCount == 0)
            {//no device to update
                return FwUpdateExecStatus.NoDriverLoaded;
            }

            for (uint controller = 0; controller < controllerCount; controller++)
            {
                if (FwUpdateDllApi.UpdateFirmware(controller, fwImage, (uint)fwImage.Length) != 0)
                {
                    return FwUpdateExecStatus.AnotherError;
                }
            }
            return FwUpdateExecStatus.UpdateSuccess;
        }
    }
}
