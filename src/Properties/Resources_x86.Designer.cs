namespace TBT_FW_Update_Tool.Properties
{
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for Resources_x86.resx, in the shape that the resx generator gives.
    /// </summary>
    internal class Resources_x86
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("TBT_FW_Update_Tool.Properties.Resources_x86", typeof(Resources_x86).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The firmware update SDK library, written to disc by MainWindow.UnpackFiles.
        /// </summary>
        internal static byte[] FwUpdateSdkWin32
        {
            get
            {
                return (byte[])ResourceManager.GetObject("FwUpdateSdkWin32");
            }
        }
    }
}
