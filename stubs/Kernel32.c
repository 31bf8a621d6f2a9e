/* A stand-in for the one Windows Kernel32 call that Setup makes, IsProcessorFeaturePresent, for
   machines without Windows. Mono loads it as libKernel32.so from Setup.exe's folder for
   [DllImport("Kernel32")]. It answers from this processor, for the one feature that Setup asks. */
#if defined(__i386__) || defined(__x86_64__)
#include <cpuid.h>
#endif

#define PF_XMMI64_INSTRUCTIONS_AVAILABLE 10

int IsProcessorFeaturePresent(unsigned int ProcessorFeature)
{
#if defined(__i386__) || defined(__x86_64__)
    unsigned int a, b, c, d;
    if (ProcessorFeature == PF_XMMI64_INSTRUCTIONS_AVAILABLE && __get_cpuid(1, &a, &b, &c, &d))
        return (d & bit_SSE2) != 0;
#endif
    /* Other processors, such as Arm ones, have no SSE2. */
    return 0;
}
