/*
 * Stand-in for the remote-configuration library taldarenConfig (DllImport "taldarenConfig.dll",
 * loaded as libtaldarenConfig.so), whose one call opens a recorder's configuration dialog. This one
 * only reports on stderr which handle and language it was asked to configure.
 */
#include <stdio.h>

void taldarenInitConfig(int handle, int language, int isHandy)
{
    fprintf(stderr, "taldarenConfig stand-in: configure recorder handle %d, language %d, isHandy %d\n",
            handle, language, isHandy);
}
