/*
 * Stand-in for user32.dll's SendInput, the keyboard device that these machines lack.
 * Built to libuser32.dll.so, which Mono loads for "user32.dll". Each keyboard input it is given
 * becomes one line, "<virtual key in hex> down" or "... up", appended to the file that
 * USER32_STUB_LOG names, or written to standard output when it is unset.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

#define INPUT_KEYBOARD 1
#define KEYEVENTF_KEYUP 0x0002

typedef struct {
    int32_t dx;
    int32_t dy;
    uint32_t mouseData;
    uint32_t dwFlags;
    uint32_t time;
    uintptr_t dwExtraInfo;
} MOUSEINPUT;

typedef struct {
    uint16_t wVk;
    uint16_t wScan;
    uint32_t dwFlags;
    uint32_t time;
    uintptr_t dwExtraInfo;
} KEYBDINPUT;

typedef struct {
    uint32_t type;
    union {
        MOUSEINPUT mi;
        KEYBDINPUT ki;
    } u;
} INPUT;

/* Returns how many inputs it took: none when cbSize is not the size of INPUT, as on Windows. */
uint32_t SendInput(uint32_t nInputs, const INPUT *pInputs, int32_t cbSize)
{
    if (cbSize != (int32_t) sizeof(INPUT))
        return 0;

    const char *path = getenv("USER32_STUB_LOG");
    FILE *out = path ? fopen(path, "a") : stdout;
    if (out == NULL)
        return 0;

    uint32_t taken = 0;
    while (taken < nInputs && pInputs[taken].type == INPUT_KEYBOARD) {
        const KEYBDINPUT *key = &pInputs[taken].u.ki;
        fprintf(out, "0x%02X %s\n", key->wVk, (key->dwFlags & KEYEVENTF_KEYUP) ? "up" : "down");
        taken++;
    }

    if (path)
        fclose(out);
    else
        fflush(out);
    return taken;
}
