namespace TBT_FW_Update_Tool
{
    // Outcome of the preparations and of the firmware update itself
    public enum FwUpdateExecStatus
    {
        UpdateSuccess = 0,
        DllLoadFailure,
        FileUnpackFailure,
        NoDriverLoaded,
        AnotherError
    }
}
