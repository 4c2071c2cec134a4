/*
 * Stand-in for the native licence library EvtaVia.Lib.dll (not to be had here), with the entry
 * points EvtaviaLibTools (004_His) calls. It holds no key and grants no licence: VerifyLicense
 * always refuses (NotAllowed). The machine id is this machine's /etc/machine-id.
 * Build: gcc -shared -fPIC -o libEvtaVia.Lib.dll.so EvtaVia.Lib.c  (beside the program; Mono finds
 * it for DllImport "EvtaVia.Lib.dll").
 */
#include <stdio.h>
#include <string.h>

enum { Ok = 0, Param = -1, NotAllowed = -3, Hardware = -6, Buffer = -7 };

int EvtaVia_GetMachineId(char *buf, int bufLen)
{
    char id[33] = { 0 };
    FILE *f = fopen("/etc/machine-id", "r");
    if (buf == NULL) return Param;
    if (bufLen < 33) return Buffer;
    if (f == NULL) return Hardware;
    if (fscanf(f, "%32s", id) != 1 || strlen(id) != 32) { fclose(f); return Hardware; }
    fclose(f);
    memcpy(buf, id, 33);
    return Ok;
}

/* info is LicenseInfo (Pack 4): 3 ints and 33 + 65 + 16 + 129 bytes. */
int EvtaVia_VerifyLicense(int version, const char *license, const char *customer,
                          const char *expiry, const char *extra, void *info)
{
    if (info != NULL) memset(info, 0, 3 * 4 + 33 + 65 + 16 + 129);
    return NotAllowed;
}

int EvtaVia_SelfTest(void)
{
    return Ok;
}

const char *EvtaVia_Version(void)
{
    return "stand-in";
}

int EvtaVia_GetPublicKeyHex(char *buf, int bufLen)
{
    return NotAllowed;
}
