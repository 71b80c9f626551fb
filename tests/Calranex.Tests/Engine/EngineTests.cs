using System;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Xunit;

namespace Calranex.Tests.Engine
{
    public class EngineTests
    {
        class FakeHandle : BaseHandle
        {
            public FakeHandle(string name) { ucs = name; }
            public override bool Logout(Action<string> dumpXml = null) { return true; }
            public override BaseLogoutStatus LogoutSession(Action<string> dumpXml = null) { return null; }
        }

        [Cmdlet("Test", "UcsEngine")]
        public class TestUcsEngine : UcsConnCmdlet
        {
            [Parameter(ValueFromPipeline = true)] public string Item { get; set; }
            [Parameter] public UcsTaskType Mode { get; set; } = UcsTaskType.ConfigResolveClass;
            [Parameter] public BaseHandle[] Handle { get { return ucs; } set { ucs = value; } }

            protected override BaseHandle[] DeductUcsHandle() { return null; }
            protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) { return new ItemArgs { Item = Item }; }
            protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) { return Mode; }
            protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
            {
                string items = string.Join(",", cmdletArgs.Select(a => ((ItemArgs)a).Item));
                if (items.Contains("bad"))
                    throw new InvalidOperationException("bad item on " + hUcs.GetName());
                cb.WriteUcsWarning(task, "working on " + hUcs.GetName());
                cb.WriteUcsObject(task, hUcs.GetName() + ":" + items, false);
            }
            class ItemArgs : UcsCmdletArgs { public string Item; }
        }

        class OrgParentPattern : BaseOrgParentMoPatternAttribute
        {
            public OrgParentPattern() : base("policyDeviceProfile", "([^/]+)", "deviceprofile-$1") { }
            public override ManagedObject GetObject(string @class) { return new ManagedObject(); }
        }

        [Fact]
        public void OrgParentPatternPassesAStringInNeitherFormThrough()
        {
            var pattern = new OrgParentPattern();
            Assert.Equal("org-root/org-Sales/deviceprofile-p1", ((ManagedObject)pattern.Transform(null, "root/Sales/p1")).Dn);
            Assert.Equal("Sales Dept/p1", pattern.Transform(null, "Sales Dept/p1"));
        }

        static PowerShell Shell()
        {
            var iss = InitialSessionState.CreateDefault2();
            iss.Commands.Add(new SessionStateCmdletEntry("Test-UcsEngine", typeof(TestUcsEngine), null));
            var ps = PowerShell.Create(iss);
            ps.Runspace.SessionStateProxy.SetVariable("h1", new BaseHandle[] { new FakeHandle("h1") });
            ps.Runspace.SessionStateProxy.SetVariable("h2", new BaseHandle[] { new FakeHandle("h1"), new FakeHandle("h2") });
            return ps;
        }

        static string[] Run(PowerShell ps, string script)
        {
            ps.Commands.Clear();
            ps.Streams.ClearStreams();
            return ps.AddScript(script).Invoke().Select(o => o.ToString()).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void GetRecordsAreGatheredPerHandleAndSingleOnesRunAlone()
        {
            using var ps = Shell();
            // One call per handle with all records; two handles run as worker tasks.
            Assert.Equal(new[] { "h1:a,b" }, Run(ps, "'a','b' | Test-UcsEngine -Handle $h1"));
            Assert.Equal(new[] { "h1:a,b", "h2:a,b" }, Run(ps, "'a','b' | Test-UcsEngine -Handle $h2"));
            Assert.Equal(2, ps.Streams.Warning.Count);
            Assert.Equal(new[] { "h1:a", "h1:b", "h2:a", "h2:b" }, Run(ps, "'a','b' | Test-UcsEngine -Handle $h2 -Mode SINGLE"));
            Assert.Empty(Run(ps, "'a','b' | Test-UcsEngine -Handle $h2 -Mode SKIP"));
            Assert.Empty(Run(ps, "'a','b' | Test-UcsEngine -Handle $h1 -Mode TERMINATING"));
        }

        [Fact]
        public void FailuresBecomeNonTerminatingErrors()
        {
            using var ps = Shell();
            Assert.Equal(new[] { "h1:a" }, Run(ps, "'a','bad' | Test-UcsEngine -Handle $h1 -Mode SINGLE"));
            Assert.Contains("bad item on h1", Assert.Single(ps.Streams.Error).Exception.Message);
            // On worker threads too: each handle's failure is an error, the run goes on.
            Assert.Empty(Run(ps, "'bad' | Test-UcsEngine -Handle $h2"));
            Assert.Equal(2, ps.Streams.Error.Count);
            Assert.Empty(Run(ps, "'a' | Test-UcsEngine"));
            Assert.Contains("No handle", Assert.Single(ps.Streams.Error).Exception.Message);
        }
    }
}
