using Calranex.Ucs.Core;
using Xunit;

namespace Calranex.Tests.Core
{
    public class UcsVersionTests
    {
        [Fact]
        public void ParsesAndOrdersVersions()
        {
            var v = new UcsVersion("4.1(3b)");
            Assert.Equal(4u, v.Major);
            Assert.Equal(1u, v.Minor);
            Assert.Equal(3u, v.MR);
            Assert.True(new UcsVersion("1.5(1f)") < new UcsVersion("2.0(13e)"));
            Assert.True(new UcsVersion("2.0(13e)") > new UcsVersion("2.0(3a)"));
            Assert.True(new UcsVersion("1.5(1f)") == new UcsVersion("1.5(1f)"));
        }
    }
}
