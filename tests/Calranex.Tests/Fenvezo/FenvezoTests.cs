using System;
using System.IO;
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;
using Xunit;

namespace Calranex.Tests.Fenvezo
{
    public class FenvezoTests
    {
        static UcsBase Read(string xml)
        {
            using (XmlReader r = XmlReader.Create(new StringReader(xml)))
            {
                r.MoveToContent();
                UcsBase o = ClassFactory.CreateObject(r.Name);
                o.LoadFromXml(r);
                return o;
            }
        }

        [Fact]
        public void RequestWritesItsInputsAndNestedFilter()
        {
            var filter = new FilterFilter();
            var and = new AndFilter();
            and.AddChild(new EqFilter { Class = "computeBlade", Property = "chassisId", Value = "1" });
            and.AddChild(new WcardFilter { Class = "computeBlade", Property = "model", Value = "^B100" });
            filter.AddChild(and);
            var m = new ConfigResolveClass { Cookie = "c1", ClassId = "computeBlade", InHierarchical = "false", InFilter = filter };
            Assert.Equal("<configResolveClass classId=\"computeBlade\" cookie=\"c1\" inHierarchical=\"false\"><inFilter><and>"
                + "<eq class=\"computeBlade\" property=\"chassisId\" value=\"1\" /><wcard class=\"computeBlade\" property=\"model\" value=\"^B100\" />"
                + "</and></inFilter></configResolveClass>", m.ToXml(WriteXmlOption.Dirty));
            // Unset inputs are left out; a number is always written.
            Assert.Equal("<aaaLogout inDelaySecs=\"0\" />", new AaaLogout().ToXml());
        }

        [Fact]
        public void TypedObjectWritesOnlyChangedFieldsWhenDirtyAndEverythingWhenAll()
        {
            var auth = (AaaConsoleAuth)Read("<aaaConsoleAuth dn=\"sys/console-auth\" descr=\"d\" realm=\"local\" newAttr=\"x\"/>");
            Assert.Equal("", auth.ToXml(WriteXmlOption.Dirty));
            auth.Realm = "ldap";
            Assert.Equal("<aaaConsoleAuth realm=\"ldap\" />", auth.ToXml(WriteXmlOption.Dirty));
            string all = auth.ToXml(WriteXmlOption.All);
            Assert.Contains("dn=\"sys/console-auth\"", all);
            Assert.Contains("descr=\"d\"", all);
            Assert.Contains("realm=\"ldap\"", all);
            Assert.Contains("newAttr=\"x\"", all);
            // A marked task writes its identity and status under Dirty.
            foreach (string tag in new[] { "capabilityMgmtExtensionFsmTask", "firmwareSystemFsmTask", "swFcSanBorderFsmTask" })
            {
                var task = (ManagedObject)Read("<" + tag + " dn=\"sys/t\" rn=\"t\" status=\"modified\" item=\"x\"/>");
                task.MarkDirty();
                Assert.Equal("<" + tag + " dn=\"sys/t\" rn=\"t\" status=\"modified\" />", task.ToXml(WriteXmlOption.Dirty));
            }
        }

        [Fact]
        public void ReplyIsReadIntoTypedObjectsKeepingUnknownAttributesAndTags()
        {
            var reply = (ConfigResolveClass)Read("<configResolveClass cookie=\"c1\" response=\"yes\" classId=\"computeBlade\"><outConfigs>"
                + "<computeBlade dn=\"sys/chassis-1/blade-1\" model=\"B100\" numOfCpus=\"2\" totalMemory=\"65536\" newAttr=\"n\">"
                + "<lsServer dn=\"org-root/ls-web\" name=\"web\" pnDn=\"sys/chassis-1/blade-1\" descr=\"d\"/>"
                + "<futureThing dn=\"sys/chassis-1/blade-1/future\" level=\"3\"/>"
                + "</computeBlade></outConfigs></configResolveClass>");
            Assert.Equal(0u, reply.ErrorCode);
            ComputeBlade blade = Assert.Single(reply.OutConfigs.GetChild<ComputeBlade>());
            Assert.Equal("sys/chassis-1/blade-1", blade.Dn);
            Assert.Equal("B100", blade.Model);
            Assert.Equal(2, blade.NumOfCpus);
            Assert.Equal(65536u, blade.TotalMemory);
            Assert.Equal("n", blade.XtraProperty["NewAttr"]);
            // A class with only the base members keeps what it does not model in XtraProperty too.
            LsServer sp = Assert.Single(blade.GetChild<LsServer>());
            Assert.Equal("sys/chassis-1/blade-1", sp.PnDn);
            Assert.Equal("d", sp.XtraProperty["Descr"]);
            FenvezoGenericMo other = Assert.Single(blade.GetChild<FenvezoGenericMo>());
            Assert.Equal("futureThing", other.ClassId);
            Assert.Equal("3", other.GetAttribute("level"));
            Assert.Equal(2, blade.GetChildCount());
        }

        [Fact]
        public void FullWriteGivesBackWhatWasReadAndUnsetListsEmpty()
        {
            var ep = (SwFcoeSanEp)Read("<swFcoeSanEp dn=\"sys/switch-A/slot-1/switch-fcoe/fcoesan-ep-slot-1port-5\" slotId=\"1\" portId=\"5\" portVsanId=\"\"/>");
            Assert.Equal("", ep.XtraProperty["PortVsanId"]);
            string all = ep.ToXml(WriteXmlOption.All);
            Assert.Contains("portVsanId=\"\"", all);
            Assert.Contains("portId=\"5\"", all);
            var st = (StorageEmbeddedStorage)Read("<storageEmbeddedStorage dn=\"sys/chassis-1/blade-1/board/embedded-storage\" rn=\"embedded-storage\" size=\"64\"/>");
            Assert.Empty(st.XtraProperty);
            Assert.Contains(" rn=\"embedded-storage\"", st.ToXml(WriteXmlOption.All));
            Assert.Contains("alertGroups=\"\"", new CallhomeProfile { Name = "p1" }.ToXml());
        }

        class KvmHandle : BaseHandle
        {
            public string Request;
            public override bool Logout(Action<string> dumpXml = null) { return true; }
            public override BaseLogoutStatus LogoutSession(Action<string> dumpXml = null) { return null; }
            public override ExternalMethod XmlQuery(ExternalMethod method, WriteXmlOption options, Action<string> dumpXml = null)
            {
                Request = method.ToXml(options);
                return method.ErrorResponse(1, "no data");
            }
        }

        [Fact]
        public void KvmQueryAsksForTheInBandPooledAddressOfTheServiceProfile()
        {
            var h = new KvmHandle();
            Assert.Empty(Utility.GetKvmURLs(h, null, "org-root/ls-web"));
            Assert.Contains("value=\"org-root/ls-web/iface-in-band/network/ipv4-mgmt-pooled-addr\"", h.Request);
        }

        [Fact]
        public void ErrorReplyIsReadIntoErrorCodeAndDescription()
        {
            var reply = (ConfigResolveDn)Read("<configResolveDn dn=\"sys\" cookie=\"c1\" response=\"yes\" errorCode=\"552\" "
                + "invocationResult=\"unidentified-fail\" errorDescr=\"Authorization required\"/>");
            Assert.Equal(552u, reply.ErrorCode);
            Assert.Equal("Authorization required", reply.ErrorDescr);
            Assert.Null(reply.OutConfig);
        }
    }
}
