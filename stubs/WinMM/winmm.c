/*
 * Stand-in for Windows' winmm.dll (the media control interface, MCI), which Mono does not have:
 * FrmTts sends its play and stop commands by mciSendString. Windows' sound device is not rebuilt:
 * every command is answered as MCI answers when no device can play it, with the error
 * MCIERR_DEVICE_NOT_INSTALLED and an empty return string, so the caller goes on.
 * tests/run builds it into bin/libwinmm.so; the program's App.config maps winmm.dll to it.
 */
#include <stddef.h>

#define MCIERR_BASE 256
#define MCIERR_DEVICE_NOT_INSTALLED (MCIERR_BASE + 50)

unsigned int mciSendString(const char *command, char *returnString, unsigned int returnLength, unsigned int callback)
{
    (void)command;
    (void)callback;
    if (returnString != NULL && returnLength > 0)
    {
        returnString[0] = '\0';
    }
    return MCIERR_DEVICE_NOT_INSTALLED;
}
