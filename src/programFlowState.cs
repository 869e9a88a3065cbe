namespace TBT_FW_Update_Tool
{
    // The wizard's screens, in the order the user goes through them
    enum programFlowState
    {
        WelcomeScreen,
        FileChooseScreen,
        StartingScreen,
        ProgressScreen
    }
}
