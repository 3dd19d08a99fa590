/*
 * Stand-in for Windows' winmm.dll timer resolution calls, built as
 * libwinmm.so for mono.  Linux timers need no resolution change, so these
 * only check the argument: 0 (TIMERR_NOERROR) for 1..1000000 ms,
 * 97 (TIMERR_NOCANDO) otherwise.
 */
#define TIMERR_NOERROR 0
#define TIMERR_NOCANDO 97
#define EXPORT __attribute__((visibility("default")))

EXPORT unsigned int timeBeginPeriod(unsigned int uPeriod)
{
    return (uPeriod >= 1 && uPeriod <= 1000000) ? TIMERR_NOERROR : TIMERR_NOCANDO;
}

EXPORT unsigned int timeEndPeriod(unsigned int uPeriod)
{
    return (uPeriod >= 1 && uPeriod <= 1000000) ? TIMERR_NOERROR : TIMERR_NOCANDO;
}
