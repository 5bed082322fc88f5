/* Stand-in for wininet's InternetGetConnectedState: connected (by LAN) when a network interface other than loopback is
   up with an address, else not connected. */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>
int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *i;
    int up = 0;
    if (getifaddrs(&list) == 0) {
        for (i = list; i; i = i->ifa_next)
            if (i->ifa_addr && (i->ifa_flags & IFF_UP) && (i->ifa_flags & IFF_RUNNING) && !(i->ifa_flags & IFF_LOOPBACK)) up = 1;
        freeifaddrs(list);
    }
    if (flags) *flags = up ? 0x02 : 0; /* INTERNET_CONNECTION_LAN */
    return up;
}
