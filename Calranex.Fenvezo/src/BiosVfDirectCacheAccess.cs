/*
 * Models the direct cache access BIOS setting as a managed object that round-trips through XML.
 * Static metadata lists its properties, the values each accepts and the privileges allowed to
 * change it. The setters shown here mark bits in dirtyMask0, which WriteXml consults when asked
 * for a Dirty write, while LoadFromXml assigns fields straight from attributes without marking
 * anything. Nested elements are turned into child objects through ClassFactory and loaded
 * recursively with the same handle.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class BiosVfDirectCacheAccess : FenvezoManagedObject {
        public BiosVfDirectCacheAccess() {
        }

        public static String[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// These five strings mirror the allowed-value list in VpDirectCacheAccessMeta; the
        /// property setter accepts any string.
        /// </summary>
        public const string VP_DIRECT_CACHE_ACCESS_AUTO = "auto";
        public const string VP_DIRECT_CACHE_ACCESS_DISABLED = "disabled";
        public const string VP_DIRECT_CACHE_ACCESS_ENABLED = "enabled";
        public const string VP_DIRECT_CACHE_ACCESS_PLATFORM_DEFAULT = "platform-default";
        public const string VP_DIRECT_CACHE_ACCESS_PLATFORM_RECOMMENDED = "platform-recommended";
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts up to five comma-separated tokens from none, del, mod, addchild and cascade,
        /// such as del,mod.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Up to four comma-separated tokens from removed, created, modified and deleted, such as
        /// created,modified.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VpDirectCacheAccessMeta = new UcsPropertyMeta("VpDirectCacheAccess", "vpDirectCacheAccess", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"auto", "disabled", "enabled", "platform-default", "platform-recommended"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Links the class to element name biosVfDirectCacheAccess and fixed rn
        /// Direct-Cache-Access, the string MakeRn returns; ChildAction is not among the listed
        /// properties.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfDirectCacheAccess", "biosVfDirectCacheAccess", "Direct-Cache-Access", _VersionMeta.Version111j, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpDirectCacheAccessMeta });

        public override void MarkDirty() {
            // 0x3f is the union of every bit WriteXml checks: 0x1 dn, 0x2 rn, 0x4 status, 0x8
            // extra properties, 0x10 childAction and 0x20 vpDirectCacheAccess.
            dirtyMask0 = 0x3f;
        }

        private UInt32 fldMask0ChildAction = 0x10;
        private string childAction;

        protected internal string ChildAction {
            set {
                childAction = value;
                // Marks bit 0x10 so the value goes out on the next Dirty write.
                dirtyMask0 |= fldMask0ChildAction;
            }

            get {
                return childAction;
            }

        }


        private UInt32 fldMask0VpDirectCacheAccess = 0x20;
        private string vpDirectCacheAccess;

        /// <summary>
        /// Stores the value unchecked and sets bit 0x20; starting from a zero mask, setting enabled
        /// gives 0x20, so a Dirty write emits vpDirectCacheAccess but not dn, rn or status.
        /// </summary>
        public string VpDirectCacheAccess {
            set {
                vpDirectCacheAccess = value;
                dirtyMask0 |= fldMask0VpDirectCacheAccess;
            }

            get {
                return vpDirectCacheAccess;
            }

        }

        /// <summary>
        /// Read-only from outside: propAcl, sacl and supportedByDefault are filled only by
        /// LoadFromXml, carry no dirty bit, and are written only under WriteXmlOption.All.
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
        /// Throws InvalidCastException when the object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject _child) {
            child.Add((UcsBase) _child);
        }

        /// <summary>
        /// Uses the element name from Meta; the other overload lets a caller choose a different
        /// element name.
        /// </summary>
        public override void WriteXml(XmlWriter writer, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(writer, "biosVfDirectCacheAccess", option);
        }

        /// <summary>
        /// With Dirty, nothing at all is written unless IsDirty reports true, and then each masked
        /// attribute appears only if its bit is set; All writes every attribute; any other option
        /// writes the masked ones and leaves out the three read-only attributes.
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
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & fldMask0VpDirectCacheAccess)))
                writer.WriteAttributeString("vpDirectCacheAccess", vpDirectCacheAccess);
            // All extra properties hang on bit 0x8 together; FirstCharLower undoes the
            // FirstCharUpper applied when they were loaded.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x8)))
                foreach (string key in xtraProperty.Keys) {
                writer.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            childWriteXml(writer, option);
            writer.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader reader, BaseHandle handle=null) {
            // Captured before attribute traversal, since IsEmptyElement reports false once the
            // reader is positioned on an attribute; when true there are no children to read.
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

                    case "vpDirectCacheAccess":
                        vpDirectCacheAccess = reader.Value;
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
                    // A case that throws, such as a propAcl value that is not a valid unsigned
                    // 64-bit number, lands here and the raw text is kept as an extra property.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                }
            }
            if (fullyEmpty == true)
                return;

            // Stops at the first end element it meets; text and other non-element nodes are passed
            // over.
            while (reader.Read()) {
                if (reader.NodeType == XmlNodeType.EndElement)
                    break;
                if (reader.NodeType == XmlNodeType.Element) {
                    // The element name selects the class to create; the child is attached first
                    // and then loads from the shared reader with the same handle.
                    UcsBase createdChild = ClassFactory.CreateObject(reader.Name);
                    child.Add(createdChild);
                    createdChild.LoadFromXml(reader, handle);
                }
            }
        }

        /// <summary>
        /// Takes no arguments because the relative name is the fixed string declared in Meta.
        /// </summary>
        public static string MakeRn() {
            return "Direct-Cache-Access";
        }

    }

}
