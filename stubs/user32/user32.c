/* Stand-in for Windows' keyboard API (user32) behind SetCap: a 256-byte key state.
   A key going down sets its high bit; going up clears it and flips its toggle bit. */
#include <string.h>

static unsigned char state[256];

void keybd_event(unsigned char vk, unsigned char scan, unsigned int flags, unsigned int extra)
{
    if (flags & 2)
        state[vk] = (state[vk] & 1) ^ 1;
    else
        state[vk] |= 0x80;
}

int GetKeyboardState(unsigned char *keys)
{
    memcpy(keys, state, sizeof state);
    return 1;
}
