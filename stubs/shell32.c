/* Stand-in for the Windows shell's shell32.dll and user32.dll, which Mono does not have: only the
 * four functions AddHash calls (WinAPI.cs). App.config maps both DLLs to this library. A drop
 * handle is a DROPFILES block as the shell hands it: the header, then at pFiles the names,
 * NUL-separated and ending with an empty name; this stand-in reads single-byte (fWide == 0) names. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
    uint32_t pFiles;
    int32_t x, y;
    int32_t fNC;
    int32_t fWide;
} DROPFILES;

/* Nothing to register: ShellDrop posts its drop straight to the window it is given. */
void DragAcceptFiles(void *hWnd, int fAccept)
{
}

uint32_t DragQueryFile(void *hDrop, uint32_t iFile, char *lpszFile, uint32_t cch)
{
    const char *name = (const char *)hDrop + ((DROPFILES *)hDrop)->pFiles;
    uint32_t index = 0;
    while (*name && index != iFile) {
        name += strlen(name) + 1;
        index++;
    }
    if (iFile == 0xFFFFFFFFu)
        return index;
    if (!*name)
        return 0;
    uint32_t len = strlen(name);
    if (!lpszFile)
        return len;
    if (cch == 0)
        return 0;
    if (len > cch - 1)
        len = cch - 1;
    memcpy(lpszFile, name, len);
    lpszFile[len] = '\0';
    return len;
}

void DragFinish(void *hDrop)
{
    free(hDrop);
}

int SetForegroundWindow(void *hWnd)
{
    return hWnd != NULL;
}
