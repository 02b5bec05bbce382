// Stands in for kernel32's GetComputerName under Mono (mapped by a dllmap in the calling assembly's .dll.config):
// copies this machine's host name into the caller's buffer; *size is the buffer's length in, the name's length out.
#include <string.h>
#include <unistd.h>

int GetComputerName(char *buffer, int *size)
{
    char name[256];
    size_t length;

    if (gethostname(name, sizeof name) != 0)
    {
        return 0;
    }
    name[sizeof name - 1] = '\0';
    length = strlen(name);
    if (length + 1 > (size_t)*size)
    {
        *size = (int)length + 1;
        return 0;
    }
    memcpy(buffer, name, length + 1);
    *size = (int)length;
    return 1;
}
