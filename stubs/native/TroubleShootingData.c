/*
 * Stand-in for the native trouble-shooting data library that 011 binds with [DllImport]
 * ("TroubleShootingData_linux_poky_aarch64", ImportTrableShooting.ProvideUserErrInfo). It holds
 * no error texts: it gives back the error number as the controller shows it (3 hex digits) and
 * an empty brief.
 */
#include <stdint.h>
#include <stdio.h>

__attribute__((visibility("default")))
int ProvideUserErrInfo(uint16_t noErrUserNum, const char* codeLang, char* noErrUser, char* strBrief)
{
    if (noErrUser == NULL || strBrief == NULL) return -1;
    sprintf(noErrUser, "%03X", noErrUserNum);
    strBrief[0] = '\0';
    return 0;
}
