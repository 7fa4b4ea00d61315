/*
 * Stand-in for wininet.dll, which does not exist here. Built as libwininet.so beside the exe,
 * where Mono finds it for DllImport("wininet.dll"). InternetGetConnectedState reports whether a
 * network interface other than loopback is up and running.
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

int InternetGetConnectedState(int *description, int reserved)
{
    struct ifaddrs *list, *entry;
    int connected = 0;
    *description = 0;
    if (getifaddrs(&list) != 0) return 0;
    for (entry = list; entry != NULL; entry = entry->ifa_next) {
        unsigned int flags = entry->ifa_flags;
        if ((flags & IFF_UP) && (flags & IFF_RUNNING) && !(flags & IFF_LOOPBACK)) connected = 1;
    }
    freeifaddrs(list);
    return connected;
}
