using System;
using System.Linq;
using System.Management.Automation;
using System.Net;
using System.Reflection;
using Calranex.Ucs.Core;
using Xunit;

namespace Calranex.Tests.HardwareProfile
{
    public class RemoveUcsHardwareProfileTests
    {
        // HclUtils reads UcsHclToolMeta.xml once into a static field; point it at this stand-in.
        private static void UseService(string url)
        {
            HclToolUrlMeta meta = new HclToolUrlMeta { DeleteHardwareProfileUrl = url + "/hcl/DeleteHardwareProfile" };
            typeof(HclUtils).GetField("hclUrlMeta", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, meta);
        }

        private static PowerShell Remove(string parameter, string value)
        {
            PowerShell ps = PowerShell.Create();
            ps.AddCommand("Import-Module").AddArgument(StandIn.Module("Calranex.Ucs.Core.Cmdlets.dll")).Invoke();
            ps.Commands.Clear();
            PSCredential cred = new PSCredential("admin", new NetworkCredential("", "password").SecurePassword);
            ps.AddCommand("Remove-UcsHardwareProfile").AddParameter(parameter, value).AddParameter("Credential", cred).AddParameter("Force");
            return ps;
        }

        [Fact]
        public void RemovesByNameAndById()
        {
            using var server = StandIn.StartProfiles();
            UseService(server.Url);
            using (var ps = Remove("Name", "web-tier"))
            {
                Assert.Equal("Hardware Profile with Name web-tier removed successfully", ps.Invoke().Single().ToString());
                Assert.False(ps.HadErrors);
            }
            using (var ps = Remove("Id", "1002"))
            {
                Assert.Equal("Hardware Profile with Id 1002 removed successfully", ps.Invoke().Single().ToString());
                Assert.False(ps.HadErrors);
            }
        }

        [Fact]
        public void UnknownProfileIsAnErrorWithNoOutput()
        {
            using var server = StandIn.StartProfiles();
            UseService(server.Url);
            using var ps = Remove("Name", "no-such-profile");
            Assert.Empty(ps.Invoke());
            Assert.Equal("Hardware profile with Name no-such-profile does not exist.", ps.Streams.Error.Single().ToString());
        }
    }
}
