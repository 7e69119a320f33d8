/* Stand-in for the keyboard's device library MathLibrary.dll, which is not here.
   Reports the keyboard type set in KEYBOARD_TYPE, and 0 when it is unset. */
#include <stdlib.h>

int getKeyboardType(void)
{
    const char *type = getenv("KEYBOARD_TYPE");
    return type ? atoi(type) : 0;
}
