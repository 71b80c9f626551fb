using System.IO;
using System.Xml;
using Calranex.Ucs.Core;
using Xunit;

namespace Calranex.Tests.Core
{
    public class CoreTests
    {
        static readonly UcsMoMeta LedMeta = new UcsMoMeta("EquipmentLed", "equipmentLed", "led", new UcsVersion("1.5(1f)"),
            UcsMoMeta.AccessType.ReadWrite, new string[0], new[] { UcsMoMeta.PrivilegeId.ADMIN },
            new UcsPropertyMeta[] {
                new UcsPropertyMeta("OperState", "operState", typeof(string), new UcsVersion("1.5(1f)"), UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "on", "off" }, new string[0]),
                new UcsPropertyMeta("Speed", "speed", typeof(uint), new UcsVersion("3.0(1c)"), UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new[] { "1-10" }),
            });

        class LedMo : GenericMo
        {
            readonly UcsMoMeta meta;
            public LedMo(UcsMoMeta meta, string xml) : base("equipmentLed") { this.meta = meta; InitializeFromXml("equipmentLed", xml, null); }
            public override UcsMoMeta FindMoMetaByXmlTag(string xmlTag) { return meta != null && xmlTag == meta.XmlTag ? meta : null; }
        }

        [Fact]
        public void MakeDnJoinsRelativeNamesAndSkipsEmptyOnes()
        {
            Assert.Equal("sys/rack-unit-1/mgmt", CoreUtils.MakeDn("sys", "rack-unit-1", "", "mgmt"));
            Assert.Equal("", CoreUtils.MakeDn());
        }

        [Fact]
        public void JsonRoundTripKeepsTheProfile()
        {
            var profile = new CalranexHardwareProfile { Name = "web-01", UcsServer = new CalranexUcsServer() };
            string json = CoreUtils.WriteJson(profile);
            var back = CoreUtils.LoadFromJson<CalranexHardwareProfile>(json);
            Assert.Equal("web-01", back.Name);
            Assert.NotNull(back.UcsServer);
            var list = CoreUtils.LoadFromJsonArray<DeletedHardwareProfileResponse>("[{\"Id\":\"7\",\"Name\":\"a\",\"Status\":\"deleted\"}]");
            Assert.Equal("7", Assert.Single(list).Id);
        }

        [Fact]
        public void MetadataLooksUpPropertiesAndValidatesValues()
        {
            Assert.Equal("OperState", LedMeta.FindPropertyByXmlAttribute("operState").Name);
            Assert.Equal("speed", LedMeta.FindPropertyByName("Speed").XmlAttribute);
            Assert.Null(LedMeta.FindPropertyByName("Color"));
            Assert.True(LedMeta.GetPropertyMeta("OperState").ValidatePropertyValue("on"));
            Assert.False(LedMeta.GetPropertyMeta("OperState").ValidatePropertyValue("blinking"));
            Assert.True(LedMeta.GetPropertyMeta("Speed").ValidatePropertyValue("10"));
            Assert.False(LedMeta.GetPropertyMeta("Speed").ValidatePropertyValue("11"));
        }

        [Fact]
        public void GenericMoLoadsWithAndWithoutMetadata()
        {
            const string xml = "<equipmentLed dn=\"sys/led\" operState=\"on\" speed=\"3\" color=\"green\"/>";
            var typed = new LedMo(LedMeta, xml);
            Assert.Equal("EquipmentLed", typed.ClassId);
            Assert.Equal("sys/led", typed.Dn);
            Assert.Equal("on", typed.GetAttribute("OperState"));
            Assert.Equal("green", typed.GetAttribute("color"));
            typed.FilterVersion(new UcsVersion("2.0(1a)"));
            Assert.False(typed.ContainsAttribute("Speed"));
            Assert.False(typed.ContainsAttribute("color"));

            var plain = new LedMo(null, xml);
            Assert.Equal("equipmentLed", plain.ClassId);
            Assert.Equal("on", plain.GetAttribute("operState"));
            Assert.Contains("operState=\"on\"", plain.ToXml());
        }
    }
}
