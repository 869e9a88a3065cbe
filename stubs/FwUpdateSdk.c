/*
 * Stand-in for the vendor's native firmware update SDK (FwUpdateSdk.dll) and the controllers it
 * drives, which are not on this machine. A controller is a file nvm0.bin, nvm1.bin, ... in the
 * folder named by the environment variable FWUPDATESDK_CONTROLLERS; updating it writes the image
 * over that file. The build compiles this into stubs/libFwUpdateSdk.so.
 */
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>

static int ControllerPath(unsigned int controller, char *path, size_t size)
{
    const char *folder = getenv("FWUPDATESDK_CONTROLLERS");
    return folder != NULL && snprintf(path, size, "%s/nvm%u.bin", folder, controller) < (int)size;
}

/* Counts the controllers from nvm0.bin up while their files exist */
unsigned int GetControllerCount(void)
{
    char path[4096];
    unsigned int count = 0;
    while (ControllerPath(count, path, sizeof path) && access(path, F_OK) == 0)
    {
        count++;
    }
    return count;
}

/* Writes the image over the controller's file; 0 when it is written, nonzero when it can't be */
unsigned int UpdateFirmware(unsigned int controller, const unsigned char *image, unsigned int length)
{
    char path[4096];
    FILE *nvm;
    size_t written;
    if (controller >= GetControllerCount() || !ControllerPath(controller, path, sizeof path))
    {
        return 1;
    }
    nvm = fopen(path, "wb");
    if (nvm == NULL)
    {
        return 1;
    }
    written = fwrite(image, 1, length, nvm);
    return (fclose(nvm) != 0 || written != length) ? 1 : 0;
}
