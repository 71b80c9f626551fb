using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Net;
using Calranex.UcsCentral.Cmdlets;
using XmlApiStandIn;
using Xunit;
using static Calranex.Tests.StandIn;

namespace Calranex.Tests.UcsCentralCmdlets
{
    /// <summary>
    /// The UcsCentral module's jobs, run in hosted PowerShell against the stand-in with data/ucscentral.xml.
    /// </summary>
    public class UcsCentralCmdletsTests
    {
        const string Connect = "Connect-UcsCentral -Name 127.0.0.1 -NoSsl -Port $port -Credential $c";

        static PowerShell Session(XmlApiServer server, string password = "password")
        {
            return StandIn.Session(typeof(ConnectUcsCentral).Assembly, server, password);
        }

        [Fact]
        public void ConnectByNameOrCredentialFileAndDisconnect()
        {
            using var server = StandIn.Start("ucscentral.xml");
            using var ps = Session(server);
            Assert.Equal("ucscentral-lab", Run(ps, "(" + Connect + ").UcsCentral").Single().ToString());
            Assert.Single(Run(ps, "$DefaultUcsCentral"));
            Run(ps, "$k = ConvertTo-SecureString k3y -AsPlainText -Force; $enc = [Calranex.Ucs.Core.BaseHandle]::Encrypt($DefaultUcsCentral[0], $k); " +
                "Set-Content $dir/creds.xml \"<basehandles><ucscentralhandles><ucscentral name='127.0.0.1' username='admin' password='$enc' nossl='true' port='$port'/></ucscentralhandles></basehandles>\"");
            Assert.Equal("success", Run(ps, "(Disconnect-UcsCentral).OutStatus").Single().ToString());
            Assert.False((bool)Run(ps, "Test-Path variable:DefaultUcsCentral").Single().BaseObject);

            Assert.Single(Run(ps, "Connect-UcsCentral -LiteralPath $dir/creds.xml -Key $k"));
            Run(ps, "Disconnect-UcsCentral; Set-Location $dir");
            Assert.Single(Run(ps, "Connect-UcsCentral -Path creds.x?l -Key $k"));
            Assert.Single(Run(ps, "$h = " + Connect + " -NotDefault; $h"));
            Assert.Single(Run(ps, "$DefaultUcsCentral"));
            Assert.Equal(2, Run(ps, "Disconnect-UcsCentral -UcsCentral $h, $DefaultUcsCentral[0]").Count);
            Assert.False(ps.HadErrors);
        }

        [Fact]
        public void WrongPasswordIsAnErrorAndNoHandle()
        {
            using var server = StandIn.Start("ucscentral.xml");
            using var ps = Session(server, "wrong");
            Assert.Empty(Run(ps, Connect));
            Assert.Contains("Authentication failed", ps.Streams.Error.Single().ToString());
            Assert.False((bool)Run(ps, "Test-Path variable:DefaultUcsCentral").Single().BaseObject);
        }

        [Fact]
        public void GetFamilyByPropertyFilterXtraPropertyHierarchyParentAndScope()
        {
            using var server = StandIn.Start("ucscentral.xml");
            using var ps = Session(server);
            Run(ps, Connect);
            Assert.Equal(4, Run(ps, "Get-UcsCentralVlan").Count);
            Assert.Equal(new[] { "domaingroup-root/fabric/lan/net-vlan100" }, Dns(Run(ps, "Get-UcsCentralVlan -Name vlan100")));
            Assert.Equal(new[] { "domaingroup-root/fabric/lan/net-vlan200", "domaingroup-root/fabric/eth-estc/net-storage300" },
                Dns(Run(ps, "Get-UcsCentralVlan -Filter 'Id -gt 150 -and -not (Name -like *100)'")));
            Assert.Equal(new[] { "domaingroup-root/fabric/eth-estc/net-storage300" }, Dns(Run(ps, "Get-UcsCentralVlan -XtraProperty @{Type='appliance'}")));
            Assert.Equal(7, Run(ps, "Get-UcsCentralFabricEp -Hierarchy").Count);
            Assert.Single(Run(ps, "Get-UcsCentralFabricEp -Hierarchy:$false"));
            Assert.Equal(new[] { "domaingroup-root/fabric/eth-estc/net-storage300" },
                Dns(Run(ps, "Get-UcsCentralFabricEp | Get-UcsCentralApplianceCloud | Get-UcsCentralVlan")));
            Assert.Single(Run(ps, "$g = New-Object Calranex.UcsCentral.OrgDomainGroup; $g.Dn = 'domaingroup-root'; Get-UcsCentralFabricEp -OrgDomainGroup $g -LimitScope"));
            Assert.Empty(Run(ps, "$g.Dn = 'domaingroup'; Get-UcsCentralFabricEp -OrgDomainGroup $g -LimitScope"));
            Assert.Equal(new[] { "org-root/org-Finance/fault-F10000510" }, Dns(Run(ps, "Get-UcsCentralFault -Occur 1 -Descr 'Server pool is empty'")));
            Assert.False(ps.HadErrors);
            Assert.Empty(Run(ps, "Get-UcsCentralVlan -Filter 'Id -eq'"));
            Assert.Contains("Expected a value", ps.Streams.Error.Single().ToString());
        }

        [Fact]
        public void TransactionBuffersUntilCompletedAndBlocksImports()
        {
            using var server = StandIn.Start("ucscentral.xml");
            using var ps = Session(server);
            Run(ps, "$h = " + Connect + "; $o = New-Object Calranex.UcsCentral.OrgOrg; $o.Dn = 'org-root/org-HR'; $o.Status = 'created'; " +
                "$cfg = New-Object Calranex.UcsCentral.ConfigConfig; $cfg.AddChild($o)");
            const string Buffer = "Start-UcsCentralTransaction; $null = [Calranex.UcsCentral.MethodFactory]::ConfigConfMo($h, $o.Dn, $cfg, 'false', $null); $h.TransactionInProgress";
            Assert.True((bool)Run(ps, Buffer).Single().BaseObject);
            Assert.Empty(Run(ps, "Import-UcsCentralBackup -RemoteIp 127.0.0.1 -RemoteFile all.tgz -Credential $c -Protocol scp -Force"));
            Assert.Contains("transaction in progress", ps.Streams.Error.Single().ToString());
            Assert.False((bool)Run(ps, "Undo-UcsCentralTransaction; $h.TransactionInProgress").Single().BaseObject);
            Assert.Empty(Run(ps, "Complete-UcsCentralTransaction -Force"));
            Assert.Null(server.Store.Find("org-root/org-HR"));

            Run(ps, Buffer);
            Assert.Null(server.Store.Find("org-root/org-HR"));
            Assert.Equal(new[] { "org-root/org-HR" }, Dns(Run(ps, "Complete-UcsCentralTransaction -Force")));
            Assert.NotNull(server.Store.Find("org-root/org-HR"));
            Assert.False(ps.HadErrors);
        }

        [Fact]
        public void ImportBackupFromLocalFileOrRemoteHost()
        {
            using var server = StandIn.Start("ucscentral.xml");
            using var ps = Session(server);
            Run(ps, Connect + "; Set-Content $dir/backup.tgz 'backup bytes'");
            Assert.Equal(new[] { "sys/importer-localhost" }, Dns(Run(ps, "Import-UcsCentralBackup -LiteralPath $dir/backup.tgz -Force")));
            Assert.NotNull(server.Store.GetFile("backup.tgz"));
            Assert.Equal("/backup.tgz", (string)server.Store.Find("sys/importer-localhost").Attribute("remoteFile"));
            Assert.Equal(new[] { "sys/importer-127.0.0.1" }, Dns(Run(ps, "Import-UcsCentralBackup -RemoteIp 127.0.0.1 -RemoteFile all.tgz -Credential $c -Protocol scp -Merge -Force")));
            Assert.Equal("merge", (string)server.Store.Find("sys/importer-127.0.0.1").Attribute("action"));
            Assert.False(ps.HadErrors);
        }

        [Fact]
        public void ImportXmlSendsTheFileAndImportMoXmlReadsObjects()
        {
            using var server = StandIn.Start("ucscentral.xml");
            using var ps = Session(server);
            Run(ps, "$h = " + Connect + "; Set-Content $dir/req.xml ('<configResolveDn dn=\"sys\" inHierarchical=\"false\" cookie=\"' + $h.Cookie + '\"/>'); " +
                "Set-Content $dir/mos.xml '<orgOrg dn=\"org-root/org-X\" name=\"X\"/>', '<fabricVlan dn=\"a/net-1\" id=\"1\"/>'");
            Assert.Contains("<topSystem dn=\"sys\"", Run(ps, "Import-UcsCentralXml -LiteralPath $dir/req.xml -Force").Single().ToString());
            Assert.Equal(new[] { "OrgOrg", "FabricVlan" }, Run(ps, "Import-UcsCentralMoXml -LiteralPath $dir/mos.xml -Force").Select(o => o.BaseObject.GetType().Name));
            Assert.False(ps.HadErrors);
            Assert.Empty(Run(ps, "Import-UcsCentralXml -LiteralPath $dir/missing.xml -Force"));
            Assert.EndsWith("missing.xml not found.", ps.Streams.Error.Single().ToString());
        }

        [Fact]
        public void TechSupportIsCreatedDownloadedAndRemoved()
        {
            using var server = StandIn.Start("ucscentral.xml");
            using var ps = Session(server);
            Run(ps, Connect);
            string dn = Dns(Run(ps, "Get-UcsCentralTechSupport -PathPattern \"$dir/ts-`${ucs}.tar\" -All -RemoveFromUcsCentral")).Single();
            Assert.True(File.Exists(Path.Combine((string)ps.Runspace.SessionStateProxy.GetVariable("dir"), "ts-ucscentral-lab.tar")));
            Assert.Null(server.Store.Find(dn));
            Assert.False(ps.HadErrors);
        }
    }
}
