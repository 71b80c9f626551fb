using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Net;
using Calranex.Zalvero.Cmdlets;
using XmlApiStandIn;
using Xunit;
using static Calranex.Tests.StandIn;

namespace Calranex.Tests.ZalveroCmdlets
{
    /// <summary>
    /// The Zalvero module's jobs, run in hosted PowerShell against the stand-in with data/zalvero.xml.
    /// </summary>
    public class ZalveroCmdletsTests
    {
        const string Connect = "Connect-Zalvero -Name 127.0.0.1 -NoSsl -Port $port -Credential $c";

        static PowerShell Session(XmlApiServer server, string password = "password")
        {
            return StandIn.Session(typeof(ConnectZalvero).Assembly, server, password);
        }

        [Fact]
        public void ConnectByNameCredentialFileOrRangeAndDisconnect()
        {
            using var server = StandIn.Start("zalvero.xml");
            using var ps = Session(server);
            Assert.Equal("zalvero-lab1", Run(ps, "(" + Connect + ").Zalvero").Single().ToString());
            Assert.Single(Run(ps, "$DefaultZalvero"));
            Assert.False(ServicePointManager.ServerCertificateValidationCallback(null, null, null, System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors));
            Run(ps, "$k = ConvertTo-SecureString k3y -AsPlainText -Force; $enc = [Calranex.Ucs.Core.BaseHandle]::Encrypt($DefaultZalvero[0], $k); " +
                "Set-Content $dir/creds.xml \"<basehandles><imchandles><zalvero name='127.0.0.1' username='admin' password='$enc' nossl='true' port='$port'/></imchandles></basehandles>\"");
            Assert.Equal("success", Run(ps, "(Disconnect-Zalvero).OutStatus").Single().ToString());
            Assert.False((bool)Run(ps, "Test-Path variable:DefaultZalvero").Single().BaseObject);

            Assert.Single(Run(ps, "Connect-Zalvero -LiteralPath $dir/creds.xml -Key $k"));
            Run(ps, "Disconnect-Zalvero; Set-Location $dir");
            Assert.Single(Run(ps, "Connect-Zalvero -Path creds.x?l -Key $k"));
            Assert.Single(Run(ps, "$h = Connect-Zalvero -FromIp 127.0.0.1 -ToIp 127.0.0.1 -NoSsl -Port $port -Credential $c -NotDefault; $h"));
            Assert.Single(Run(ps, "$DefaultZalvero"));
            Assert.Equal(2, Run(ps, "Disconnect-Zalvero -Zalvero $h, $DefaultZalvero[0]").Count);
            Assert.False(ps.HadErrors);
        }

        [Fact]
        public void WrongPasswordOrNoConnectionIsAnError()
        {
            using var server = StandIn.Start("zalvero.xml");
            using var ps = Session(server, "wrong");
            Assert.Empty(Run(ps, Connect));
            Assert.Contains("Authentication failed", ps.Streams.Error.Single().ToString());
            Assert.False((bool)Run(ps, "Test-Path variable:DefaultZalvero").Single().BaseObject);
            Assert.Empty(Run(ps, "Get-ZalveroServer"));
            Assert.Contains("Default Zalvero list is empty", ps.Streams.Error.Single().ToString());
        }

        [Fact]
        public void GetFamilyByPropertyFilterXtraPropertyHierarchyAndParent()
        {
            using var server = StandIn.Start("zalvero.xml");
            using var ps = Session(server);
            Run(ps, Connect);
            Assert.Equal(new[] { "sys/rack-unit-1/psu-1", "sys/rack-unit-1/psu-2" }, Dns(Run(ps, "Get-ZalveroPsu")));
            Assert.Equal(new[] { "sys/rack-unit-1/psu-2" }, Dns(Run(ps, "Get-ZalveroPsu -Id 2")));
            Assert.Equal(new[] { "sys/rack-unit-1/psu-1" }, Dns(Run(ps, "Get-ZalveroPsu -Filter 'Operability -eq OPERABLE'")));
            Assert.Equal(new[] { "sys/rack-unit-1/psu-2" }, Dns(Run(ps, "Get-ZalveroPsu -Filter '-not (Serial -like *0001 -or Id -ceq 1)'")));
            Assert.Equal(new[] { "sys/rack-unit-1/fault-F0374" }, Dns(Run(ps, "Get-ZalveroFault -XtraProperty @{Severity='major'}")));
            Assert.Equal(new[] { "sys/rack-unit-1/fan-module-1-1" }, Dns(Run(ps, "Get-ZalveroFanModule -Id 1")));
            Assert.Equal(new[] { "sys/rack-unit-1/fan-module-1-1", "sys/rack-unit-1/fan-module-1-1/fan-1" }, Dns(Run(ps, "Get-ZalveroFanModule -Id 1 -Hierarchy")));
            Assert.Equal(2, Run(ps, "Get-ZalveroServer | Get-ZalveroFanModule").Count);
            Assert.False(ps.HadErrors);
            Assert.Empty(Run(ps, "Get-ZalveroPsu -Filter 'Id -eq'"));
            Assert.Contains("Expected a value", ps.Streams.Error.Single().ToString());
        }

        [Fact]
        public void StatusServerAndCertificate()
        {
            using var server = StandIn.Start("zalvero.xml");
            using var ps = Session(server);
            Run(ps, Connect);
            PSObject status = Run(ps, "Get-ZalveroStatus").Single();
            Assert.Equal(new object[] { "ZR100", "lab rack 1", "4.1(3b)", "02:00:5A:00:00:01" },
                new[] { "ProductName", "UserLabel", "FirmwareVersion", "MacAddress" }.Select(p => status.Properties[p].Value));
            Assert.Equal(new[] { "sys/rack-unit-1" }, Dns(Run(ps, "Get-ZalveroServer")));
            Assert.Equal(new[] { "sys/cert-mgmt/curr-cert" }, Dns(Run(ps, "Receive-ZalveroCertificate -CommonName zalvero-lab1")));
            Assert.False(ps.HadErrors);
        }

        [Fact]
        public void CmdletMetaAndConvertToCmdlet()
        {
            using var server = StandIn.Start("zalvero.xml");
            using var ps = Session(server);
            Run(ps, Connect);
            Assert.Equal(new[] { "ComputeRackUnit", "EquipmentPsu", "EquipmentFanModule", "EquipmentPsu" },
                Run(ps, "Get-ZalveroCmdletMeta -Noun ZalveroRackUnit; Get-ZalveroCmdletMeta -ClassId EquipmentPsu; Get-ZalveroCmdletMeta -XmlTag equipmentFanModule; Get-ZalveroPsu -Id 1 | Get-ZalveroCmdletMeta")
                    .Select(o => (string)o.Properties["ClassId"].Value));
            string script = string.Join("\n", Run(ps, "Get-ZalveroFanModule -Id 1 -Hierarchy | ConvertTo-ZalveroCmdlet"));
            Assert.Contains("Get-ZalveroRackUnit -ServerId '1' | Get-ZalveroFanModule -Tray 1 -Id 1", script);
            Assert.Single(script.Split('\n'), line => line.Contains("| Get-ZalveroFan -Id 1 "));
            Run(ps, "Get-ZalveroServer -Hierarchy | ConvertTo-ZalveroCmdlet");
            Assert.EndsWith("|-CommRedfish (ZalveroCommRedfish) (Get, Set)", Run(ps, "Get-ZalveroCmdletMeta -ClassId CommRedfish -Tree -Modular").Last().ToString());
            // A class with no metadata is left off the path, so it is not marked "..." where it shows again.
            Assert.DoesNotContain(Run(ps, "Get-ZalveroCmdletMeta -ClassId TopSystem -Tree"), line => line.ToString().EndsWith("..."));
            Assert.False(ps.HadErrors);
            Assert.Empty(Run(ps, "$h2 = " + Connect + " -NotDefault; @(Get-ZalveroServer) + @(Get-ZalveroServer -Zalvero $h2) | ConvertTo-ZalveroCmdlet -OutputPath $dir/out.ps1"));
            Assert.Equal(2, File.ReadAllLines(Path.Combine((string)ps.Runspace.SessionStateProxy.GetVariable("dir"), "out.ps1"))
                .Count(line => line.Contains("$rackUnit  = Get-ZalveroRackUnit -ServerId '1' | Set-ZalveroRackUnit -UsrLbl 'lab rack 1'")));
            Assert.False(ps.HadErrors);
        }
    }
}
