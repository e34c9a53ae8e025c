/* Stand-in for the Windows shell (explorer.exe): a native process that only waits. Built as
   explorer.exe on PATH, so that Process.GetProcesses sees it as "explorer" and
   Process.Start("explorer.exe") finds it. It closes its standard streams and ends when it is
   killed or once the process that started it is gone. */
#include <unistd.h>

int main(void)
{
    pid_t parent = getppid();
    close(0);
    close(1);
    close(2);
    while (getppid() == parent)
        sleep(1);
    return 0;
}
