/*
 * Checks that the version numbers read through the native driver match the values this build
 * should report, and that the release flag is false.
 */
using Agilent.SignalSolution.Platform.Hardware.Feldspar;
using Xunit;

namespace Feldspar.Tests
{
    public class VersionTests
    {
        [Fact]
        public void VersionAndReleaseFlagAnswerThroughTheDriver()
        {
            Unmanaged.Version(out int major, out int minor, out int date, out int build);

            Assert.Equal((0, 1, 20261213, 1), (major, minor, date, build));
            Assert.False(Unmanaged.IsRelease());
        }
    }
}
