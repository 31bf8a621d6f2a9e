/*
 * Checks that the SSE2 warning appears only when the test process runs on neither x64 nor x86, the
 * only architectures the assertion treats as having SSE2.
 */
using System.Runtime.InteropServices;
using Xunit;

namespace Setup.Tests
{
    public class Sse2
    {
        [Fact]
        public void ShownWarnsExactlyWhenTheProcessorLacksSse2()
        {
            Run Shown = new Run().Start();
            Architecture Processor = RuntimeInformation.ProcessArchitecture;
            Assert.Equal(Processor != Architecture.X64 && Processor != Architecture.X86, Shown.Messages.Contains(
                "Your CPU doesn't support SSE2, this version of DuoS DSEMU most probably will not work propertly, or not at all."));
        }
    }
}
