/*
 * Represents the DRAM clock throttling BIOS setting as a managed object that is loaded from and
 * written back to XML. Static metadata describes each property, its allowed values and the
 * privileges that may change it. The setters shown here record a bit in dirtyMask0, and WriteXml
 * reads those bits so a Dirty write sends only changed attributes. LoadFromXml fills fields
 * directly, leaving the mask untouched, and builds each nested element through ClassFactory,
 * loading it recursively with the same handle.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class BiosVfDRAMClockThrottling : FenvezoManagedObject {
        public BiosVfDRAMClockThrottling() {
        }

        public static String[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Each of the six values here is one of the allowed values listed in
        /// VpDRAMClockThrottlingMeta; the property setter itself does not check against them.
        /// </summary>
        public const string VP_DRAMCLOCK_THROTTLING_AUTO = "auto";
        public const string VP_DRAMCLOCK_THROTTLING_BALANCED = "balanced";
        public const string VP_DRAMCLOCK_THROTTLING_ENERGY_EFFICIENT = "energy-efficient";
        public const string VP_DRAMCLOCK_THROTTLING_PERFORMANCE = "performance";
        public const string VP_DRAMCLOCK_THROTTLING_PLATFORM_DEFAULT = "platform-default";
        public const string VP_DRAMCLOCK_THROTTLING_PLATFORM_RECOMMENDED = "platform-recommended";
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of up to five tokens drawn from none, del,
        /// mod, addchild and cascade, for example mod,del,cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Status takes up to four comma-separated tokens from removed, created, modified and
        /// deleted, for example created,modified.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VpDRAMClockThrottlingMeta = new UcsPropertyMeta("VpDRAMClockThrottling", "vpDRAMClockThrottling", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"auto", "balanced", "energy-efficient", "performance", "platform-default", "platform-recommended"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class to XML name biosVfDRAMClockThrottling and to the fixed rn
        /// DRAM-Clock-Throttling that MakeRn returns; the property list omits ChildAction.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfDRAMClockThrottling", "biosVfDRAMClockThrottling", "DRAM-Clock-Throttling", _VersionMeta.Version222c, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpDRAMClockThrottlingMeta });

        /// <summary>
        /// Sets every bit WriteXml tests in Dirty mode: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
        /// properties, 0x10 childAction and 0x20 vpDRAMClockThrottling, so 0x3f makes a Dirty write
        /// emit all of them.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 0x3f;
        }

        private UInt32 fldMask0ChildAction = 0x10;
        private string childAction;

        /// <summary>
        /// Setting this also sets bit 0x10, so the new value is included in the next Dirty write.
        /// </summary>
        protected internal string ChildAction {
            set {
                childAction = value;
                dirtyMask0 |= fldMask0ChildAction;
            }

            get {
                return childAction;
            }

        }


        private UInt32 fldMask0VpDRAMClockThrottling = 0x20;
        private string vpDRAMClockThrottling;

        /// <summary>
        /// Assignment stores the string as given and sets bit 0x20; for example, if the mask was
        /// zero, setting performance leaves 0x20 and a Dirty write emits only this attribute among
        /// the masked ones.
        /// </summary>
        public string VpDRAMClockThrottling {
            set {
                vpDRAMClockThrottling = value;
                dirtyMask0 |= fldMask0VpDRAMClockThrottling;
            }

            get {
                return vpDRAMClockThrottling;
            }

        }

        /// <summary>
        /// PropAcl, Sacl and SupportedByDefault have no setters and no dirty bit; only LoadFromXml
        /// assigns them, and WriteXml sends them only with WriteXmlOption.All.
        /// </summary>
        private ulong propAcl;

        public ulong PropAcl {
            get {
                return propAcl;
            }

        }
        private string sacl;

        public string Sacl {
            get {
                return sacl;
            }

        }
        private string supportedByDefault;

        public string SupportedByDefault {
            get {
                return supportedByDefault;
            }

        }

        /// <summary>
        /// The cast throws InvalidCastException if the argument is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject _child) {
            child.Add((UcsBase) _child);
        }

        public override void WriteXml(XmlWriter writer, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(writer, "biosVfDRAMClockThrottling", option);
        }

        /// <summary>
        /// Attributes written depend on option: All writes everything; Dirty first returns with
        /// nothing written when IsDirty is false, then writes only attributes whose bit is set; any
        /// other option writes all masked attributes but skips propAcl, sacl and
        /// supportedByDefault.
        /// </summary>
        public override void WriteXml(XmlWriter writer, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            writer.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & fldMask0ChildAction)))
                writer.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x1)))
                writer.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x2)))
                writer.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x4)))
                writer.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                writer.WriteAttributeString("supportedByDefault", supportedByDefault);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & fldMask0VpDRAMClockThrottling)))
                writer.WriteAttributeString("vpDRAMClockThrottling", vpDRAMClockThrottling);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x8)))
                foreach (string key in xtraProperty.Keys) {
                writer.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            childWriteXml(writer, option);
            writer.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader reader, BaseHandle handle=null) {
            // Read before moving to attributes because IsEmptyElement is false once the reader
            // sits on an attribute node; it decides whether child elements must be read.
            bool fullyEmpty = reader.IsEmptyElement;
            SetHandle(handle);
            while (reader.MoveToNextAttribute()) {
                try {
                    switch (reader.Name) {
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                        break;

                    case "childAction":
                        childAction = reader.Value;
                        break;

                    case "dn":
                        dn = reader.Value;
                        break;

                    case "propAcl":
                        propAcl = XmlConvert.ToUInt64(reader.Value);
                        break;

                    case "vpDRAMClockThrottling":
                        vpDRAMClockThrottling = reader.Value;
                        break;

                    case "rn":
                        rn = reader.Value;
                        break;

                    case "sacl":
                        sacl = reader.Value;
                        break;

                    case "status":
                        status = reader.Value;
                        break;

                    case "supportedByDefault":
                        supportedByDefault = reader.Value;
                        break;
                    }
                }
                catch {
                    // Reached when a case throws, for example propAcl with text that
                    // XmlConvert.ToUInt64 cannot parse or that exceeds the ulong range; the raw
                    // text is kept as an extra property instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                }
            }
            if (fullyEmpty == true)
                return;

            // Reads nodes until the first end element it meets; text and other non-element nodes
            // are skipped.
            while (reader.Read()) {
                if (reader.NodeType == XmlNodeType.EndElement)
                    break;
                if (reader.NodeType == XmlNodeType.Element) {
                    // Each child element becomes an object chosen by its element name, is added to
                    // the child list before loading, and then loads itself from the same reader
                    // with the same handle.
                    UcsBase createdChild = ClassFactory.CreateObject(reader.Name);
                    child.Add(createdChild);
                    createdChild.LoadFromXml(reader, handle);
                }
            }
        }

        /// <summary>
        /// Returns the same fixed rn that Meta declares; it takes no key because the name has no
        /// variable part.
        /// </summary>
        public static string MakeRn() {
            return "DRAM-Clock-Throttling";
        }

    }

}
