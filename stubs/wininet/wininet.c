/* Stand-in for wininet.dll's InternetGetConnectedState, which CMain.IsNetConnected calls
 * (Mono maps DllImport("wininet.dll") to libwininet.so beside the program).
 * Answered from this machine's network state: connected when an interface other than the
 * loopback is up and running with an IPv4 or IPv6 address. *lpdwFlags gets
 * INTERNET_CONNECTION_LAN (0x02) when connected, 0 otherwise. */
#include <ifaddrs.h>
#include <net/if.h>
#include <sys/socket.h>
#include <stddef.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *lpdwFlags, int dwReserved)
{
    struct ifaddrs *list, *ifa;
    int connected = 0;
    (void)dwReserved;
    if (getifaddrs(&list) == 0) {
        for (ifa = list; ifa != NULL; ifa = ifa->ifa_next) {
            if (ifa->ifa_addr == NULL || (ifa->ifa_flags & IFF_LOOPBACK))
                continue;
            if (!(ifa->ifa_flags & IFF_UP) || !(ifa->ifa_flags & IFF_RUNNING))
                continue;
            if (ifa->ifa_addr->sa_family == AF_INET || ifa->ifa_addr->sa_family == AF_INET6) {
                connected = 1;
                break;
            }
        }
        freeifaddrs(list);
    }
    if (lpdwFlags != NULL)
        *lpdwFlags = connected ? INTERNET_CONNECTION_LAN : 0;
    return connected;
}
