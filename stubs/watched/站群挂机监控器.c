/* Stand-in for 站群挂机监控器, the program that the watchdog service keeps running. It is another
   program, not part of this one: the stand-in does nothing but stay running until it is killed.
   It is native, built off Windows into the program's folder as 站群挂机监控器, because Mono names a
   native process after its executable file, where it names a managed one "mono-sgen". */
#include <unistd.h>

int main(void)
{
    for (;;)
        pause();
}
