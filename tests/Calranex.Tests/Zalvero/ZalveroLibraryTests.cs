using System;
using System.IO;
using System.Linq;
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Zalvero;
using Xunit;

namespace Calranex.Tests.Zalvero
{
    public class ZalveroLibraryTests
    {
        // Indented, with an object of another class between the power supplies; psu-3 lacks "model".
        const string Reply = @"<configResolveClass cookie=""c"" response=""yes"" classId=""equipmentPsu"">
  <outConfigs>
    <equipmentPsu dn=""sys/rack-unit-1/psu-1"" id=""1"" operability=""operable"" model=""A""/>
    <computeRackUnit dn=""sys/rack-unit-1"" model=""A""/>
    <equipmentPsu dn=""sys/rack-unit-1/psu-2"" id=""2"" operability=""inoperable"" model=""B""/>
    <equipmentPsu dn=""sys/rack-unit-1/psu-3"" id=""3"" operability=""operable""/>
  </outConfigs>
</configResolveClass>";

        static EqFilter Eq(string p, string v) { return new EqFilter { Class = "equipmentPsu", Property = p, Value = v }; }

        static AbstractFilter Filter(string kind)
        {
            switch (kind)
            {
                case "eq": return Eq("operability", "operable");
                case "ne": return new NeFilter { Class = "equipmentPsu", Property = "operability", Value = "operable" };
                case "wcard": return new WcardFilter { Class = "equipmentPsu", Property = "dn", Value = "psu-[12]$" };
                case "and": { var f = new AndFilter(); f.AddChild(Eq("operability", "operable")); f.AddChild(new WcardFilter { Class = "equipmentPsu", Property = "dn", Value = "-3$" }); return f; }
                case "or": { var f = new OrFilter(); f.AddChild(Eq("id", "1")); f.AddChild(Eq("id", "2")); return f; }
                case "not": { var f = new NotFilter(); f.AddChild(Eq("id", "2")); return f; }
                case "gt": return new GtFilter { Class = "equipmentPsu", Property = "id", Value = "1" };
                case "bw": return new BwFilter { Class = "equipmentPsu", Property = "id", FirstValue = "2", SecondValue = "3" };
                case "eq-missing": return Eq("model", "A");
                default: return new NeFilter { Class = "equipmentPsu", Property = "model", Value = "A" };
            }
        }

        [Theory]
        [InlineData("eq", "1,3")]
        [InlineData("ne", "2")]
        [InlineData("wcard", "1,2")]
        [InlineData("and", "3")]
        [InlineData("or", "1,2")]
        [InlineData("not", "1,3")]
        [InlineData("gt", "2,3")]
        [InlineData("bw", "2,3")]
        [InlineData("eq-missing", "1")]
        [InlineData("ne-missing", "2,3")]
        public void ConfigSetKeepsOnlyTheObjectsTheFilterMatches(string kind, string ids)
        {
            var filter = new FilterFilter();
            filter.AddChild(Filter(kind));
            var reader = new XmlTextReader(new StringReader(Reply));
            reader.MoveToContent();
            var reply = new ConfigResolveClass();
            reply.LoadFromXml(reader, null, filter);
            Assert.Equal(ids, string.Join(",", reply.OutConfigs.GetChild<EquipmentPsu>().Select(p => p.Id)));
            Assert.Equal(reply.OutConfigs.GetChildCount(), reply.OutConfigs.GetChild<EquipmentPsu>().Count());
        }

        static UcsBase Load(string xml)
        {
            var reader = new XmlTextReader(new StringReader(xml));
            reader.MoveToContent();
            UcsBase mo = ClassFactory.CreateObject(reader.Name, ModelType.Classic);
            mo.LoadFromXml(reader);
            return mo;
        }

        [Fact]
        public void ClassFactoryReadsTypedPlainAndUnknownObjects()
        {
            var psu = Assert.IsType<EquipmentPsu>(Load(@"<equipmentPsu dn=""sys/rack-unit-1/psu-2"" id=""2"" fwVersion=""2.1"" speed=""fast""><faultInst dn=""sys/rack-unit-1/psu-2/fault-1"" code=""F1""/></equipmentPsu>"));
            Assert.Equal(2u, psu.Id);
            Assert.Equal("2.1", psu.FwVersion);
            Assert.Equal("fast", psu.XtraProperty["Speed"]);
            Assert.Equal(1, psu.GetChildCount());

            var backup = Assert.IsType<MgmtBackup>(Load(@"<mgmtBackup dn=""sys/export-config"" status=""created"" adminState=""disabled""/>"));
            Assert.Equal("sys/export-config", backup.Dn);
            Assert.Equal("export-config", backup.Rn);
            Assert.Equal("created", backup.Status);
            Assert.Equal("disabled", backup.XtraProperty["AdminState"]);

            var unknown = Assert.IsType<ZalveroGenericMo>(Load(@"<fooWidget dn=""sys/foo-1"" colour=""red""/>"));
            Assert.Equal("red", unknown.GetAttribute("colour"));
            Assert.Equal("sys/foo-1", unknown.Dn);
        }

        [Fact]
        public void AnUnparsedNumberIsKeptAndWrittenOnce()
        {
            var node = Assert.IsType<ComputeServerNode>(Load(@"<computeServerNode dn=""sys/chassis-1/server-1"" numOfAdaptors=""300"" numOfCpus=""2""/>"));
            Assert.Equal("300", node.XtraProperty["NumOfAdaptors"]);
            string xml = node.ToXml();
            Assert.Contains(@"numOfAdaptors=""300""", xml);
            Assert.Contains(@"numOfCpus=""2""", xml);
            Assert.True(BiosVfResumeOnACPowerLoss.VpResumeOnACPowerLossMeta.ValidatePropertyValue(BiosVfResumeOnACPowerLoss.VP_RESUME_ON_ACPOWER_LOSS_PLATFORM_DEFAULT));
        }

        [Fact]
        public void WrittenObjectsGiveBackUnknownAttributesAndADirtyOneItsIdentity()
        {
            Assert.Contains(@"bootMode=""uefi""", Load(@"<firmwareBootDefinition dn=""sys/rack-unit-1/fw-boot-def"" type=""system"" bootMode=""uefi""/>").ToXml());
            var reason = (ManagedObject)Load(@"<siocResetReason dn=""sys/chassis-1/slot-1/reset-reason"" rn=""reset-reason"" status=""modified"" resetReason=""power""/>");
            reason.MarkDirty();
            Assert.Equal(@"<siocResetReason dn=""sys/chassis-1/slot-1/reset-reason"" rn=""reset-reason"" status=""modified"" />", reason.ToXml(WriteXmlOption.Dirty));
        }

        class RecordingHandle : BaseHandle
        {
            public string Sent;
            public override bool Logout(Action<string> dumpXml = null) { return true; }
            public override BaseLogoutStatus LogoutSession(Action<string> dumpXml = null) { return null; }
            public override ExternalMethod XmlQuery(ExternalMethod methodRequest, WriteXmlOption options, Action<string> dumpXml = null)
            {
                Sent = methodRequest.ToXml(options);
                return methodRequest;
            }
        }

        [Fact]
        public void MethodFactoryWritesTheRequest()
        {
            var h = new RecordingHandle();
            MethodFactory.AaaLogin(h, "admin", "secret");
            Assert.Equal(@"<aaaLogin inName=""admin"" inPassword=""secret"" />", h.Sent);

            h.Cookie = "c1";
            var filter = new FilterFilter();
            filter.AddChild(Eq("id", "1"));
            MethodFactory.ConfigResolveClass(h, "equipmentPsu", filter, "false");
            // The filter stays on the client: the request carries no inFilter.
            Assert.Equal(@"<configResolveClass classId=""equipmentPsu"" cookie=""c1"" inHierarchical=""false"" />", h.Sent);

            MethodFactory.ConfigResolveDn(h, "sys/rack-unit-1", "false");
            Assert.Equal(@"<configResolveDn cookie=""c1"" dn=""sys/rack-unit-1"" inHierarchical=""false"" />", h.Sent);
        }

        [Fact]
        public void ModelTypeSpellingsPrintAsTheirModel()
        {
            Assert.Equal("Modular", ModelType.SIMO.ToString());
            Assert.Equal("Classic", ModelType.None.ToString());
        }
    }
}
