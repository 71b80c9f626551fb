/*
 * Models a SAN boot target entry as a managed object that round-trips to an XML element named
 * apeSANBoot. LoadFromXml fills the backing fields straight from attributes, so loading sets no
 * dirty bits. The TargetLun, TargetWWN and ChildAction setters each OR one bit into dirtyMask0.
 * WriteXml reads that mask for Dirty output, writes only the attributes whose bits are set, then
 * hands the child list to childWriteXml. The static constructor builds the property and class
 * metadata, including the value patterns and the sanboot-[TargetWWN] naming rule that MakeRn
 * follows.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    public class ApeSANBoot : FenvezoManagedObject {
        
        /// <summary>
        /// The four accepted values of IsHostAgentPresent, matching the allowed list in
        /// IsHostAgentPresentMeta, with two spellings each for true and false.
        /// </summary>
        public const string IS_HOST_AGENT_PRESENT_FALSE = "false";
        
        public const string IS_HOST_AGENT_PRESENT_NO = "no";
        
        public const string IS_HOST_AGENT_PRESENT_TRUE = "true";
        
        public const string IS_HOST_AGENT_PRESENT_YES = "yes";
        
        /// <summary>
        /// Sole named value in the allowed list of TargetLunMeta.
        /// </summary>
        public const string TARGET_LUN_UNSPECIFIED = "unspecified";
        
        /// <summary>
        /// Values for Type, the same six strings as the allowed list in TypeMeta.
        /// </summary>
        public const string TYPE_LINUX = "Linux";
        
        public const string TYPE_PNU_OS = "PnuOS";
        
        public const string TYPE_SOLARIS = "Solaris";
        
        public const string TYPE_VMWARE_ESX = "VMWareESX";
        
        public const string TYPE_WINDOWS = "Windows";
        
        public const string TYPE_UNSPECIFIED = "unspecified";

        /// <summary>
        /// Dirty-mask bits owned by this class; bits 0x1 to 0x8 are tested in WriteXml as literals
        /// for dn, rn, status and extra properties, and this class never sets them itself.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)0x10;
        
        private const uint FLD_MASK0_TARGETLUN = (uint)0x20;
        
        private const uint FLD_MASK0_TARGETWWN = (uint)0x40;

        
        /// <summary>
        /// Union of all seven bits, 0x01 through 0x40, which MarkDirty uses so that a Dirty write
        /// emits every attribute that has a mask bit.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x0000007f;

        /// <summary>
        /// Per-property metadata, hiding the base class members of the same name and filled once in
        /// the static constructor.
        /// </summary>
        new public static readonly UcsPropertyMeta DnMeta;
        
        new public static readonly UcsPropertyMeta HostnameMeta;
        
        new public static readonly UcsPropertyMeta IsHostAgentPresentMeta;
        
        new public static readonly UcsPropertyMeta KernelNameMeta;
        
        new public static readonly UcsPropertyMeta KernelReleaseMeta;
        
        new public static readonly UcsPropertyMeta KernelVersionMeta;
        
        new public static readonly UcsPropertyMeta NameMeta;
        
        new public static readonly UcsPropertyMeta RnMeta;
        
        new public static readonly UcsPropertyMeta SaclMeta;
        
        new public static readonly UcsPropertyMeta StatusMeta;
        
        new public static readonly UcsPropertyMeta TargetLunMeta;
        
        new public static readonly UcsPropertyMeta TargetWWNMeta;
        
        new public static readonly UcsPropertyMeta TypeMeta;

        
        /// <summary>
        /// Class-level metadata tying the property metas to the XML name, the naming pattern and
        /// the required privilege.
        /// </summary>
        new public static readonly UcsMoMeta Meta;        
        
        /// <summary>
        /// Backing fields hold the raw attribute strings exactly as read, with no parsing on load,
        /// so null means the attribute never appeared.
        /// </summary>
        private String childAction;
        
        private String hostname;
        
        private String isHostAgentPresent;
        
        private String kernelName;
        
        private String kernelRelease;
        
        private String kernelVersion;
        
        private String name;
        
        private String sacl;
        
        private String targetLun;
        
        private String targetWWN;
        
        private String type;
        
        /// <summary>
        /// Filled in the static constructor with the single entry admin.
        /// </summary>
        new public static String[] AccessPrivilege;
        
        /// <summary>
        /// Assigns the full mask rather than OR-ing, so every bit is forced on regardless of what
        /// was set before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Assigning marks bit 0x10 so that a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }
        
        /// <summary>
        /// Getter only; LoadFromXml is the sole place this and the other getter-only properties
        /// change, and WriteXml emits them only in Default mode.
        /// </summary>
        public string Hostname {
            get {
                return this.hostname;
            }
        }
        
        public string IsHostAgentPresent {
            get {
                return this.isHostAgentPresent;
            }
        }
        
        public string KernelName {
            get {
                return this.kernelName;
            }
        }
        
        public string KernelRelease {
            get {
                return this.kernelRelease;
            }
        }
        
        public string KernelVersion {
            get {
                return this.kernelVersion;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
        }
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// The setter stores the value as given and marks bit 0x20.
        /// </summary>
        public string TargetLun {
            get {
                return this.targetLun;
            }
            set {
                this.targetLun = value;
                dirtyMask0 |= FLD_MASK0_TARGETLUN;
            }
        }
        
        /// <summary>
        /// The setter stores the value as given and marks bit 0x40.
        /// </summary>
        public string TargetWWN {
            get {
                return this.targetWWN;
            }
            set {
                this.targetWWN = value;
                dirtyMask0 |= FLD_MASK0_TARGETWWN;
            }
        }
        
        /// <summary>
        /// No setter, so Type changes only through LoadFromXml.
        /// </summary>
        public string Type {
            get {
                return this.type;
            }

        }

        
        /// <summary>
        /// Appends to the child list that childWriteXml later writes; a ManagedObject that is not a
        /// UcsBase makes the cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Delegates with the element name apeSANBoot, the same XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
            WriteXml(w, "apeSANBoot", option);
        }

        /// <summary>
        /// Default writes every attribute; Dirty writes nothing when IsDirty is false and otherwise
        /// only attributes whose mask bit is set; any other option writes childAction, dn, rn,
        /// status, targetLun, targetWWN and extra properties unconditionally and skips hostname,
        /// kernel fields, name, sacl and type.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0) & (FLD_MASK0_CHILDACTION)) != 0))
                w.WriteAttributeString("childAction", this.childAction);
            // Bit 0x1 guards dn here, as bits 0x2, 0x4 and 0x8 below guard rn, status and the
            // extra properties.
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0) & (1U << 0)) != 0))
                w.WriteAttributeString("dn", this.dn);
            // These attributes have no mask bit, so they are written only in Default mode whatever
            // the mask holds.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("hostname", this.hostname);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("isHostAgentPresent", this.isHostAgentPresent);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("kernelName", this.kernelName);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("kernelRelease", this.kernelRelease);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("kernelVersion", this.kernelVersion);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("name", this.name);
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0) & (1U << 1)) != 0))
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("sacl", this.sacl);
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0) & (1U << 2)) != 0))
                w.WriteAttributeString("status", this.status);
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0) & (FLD_MASK0_TARGETLUN)) != 0))
                w.WriteAttributeString("targetLun", this.targetLun);
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0) & (FLD_MASK0_TARGETWWN)) != 0))
                w.WriteAttributeString("targetWWN", this.targetWWN);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("type", this.type);
            // LoadFromXml stored extra names with an upper-case first letter, so FirstCharLower
            // restores them, e.g. fooBar kept as FooBar is written back as fooBar.
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0) & (1U << 3)) != 0)) {
                foreach (string prop in xtraProperty.Keys) {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first, then child elements up to this element's end tag; values go
        /// straight into fields, so no dirty bit is set.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving onto attributes, because IsEmptyElement is false while the
            // reader sits on an attribute node; it decides whether any content follows.
            bool dirty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
                try {
                    // Each continue restarts the attribute loop; unknown names fall to default and
                    // are kept in xtraProperty under a name with an upper-case first letter.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        case "hostname":
                            this.hostname = r.Value;
                            continue;
                        case "isHostAgentPresent":
                            this.isHostAgentPresent = r.Value;
                            continue;
                        case "kernelName":
                            this.kernelName = r.Value;
                            continue;
                        case "kernelRelease":
                            this.kernelRelease = r.Value;
                            continue;
                        case "kernelVersion":
                            this.kernelVersion = r.Value;
                            continue;
                        case "name":
                            this.name = r.Value;
                            continue;
                        case "rn":
                            this.rn = r.Value;
                            continue;
                        case "sacl":
                            this.sacl = r.Value;
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        case "targetLun":
                            this.targetLun = r.Value;
                            continue;
                        case "targetWWN":
                            this.targetWWN = r.Value;
                            continue;
                        case "type":
                            this.type = r.Value;
                            continue;
                        default:
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch (Exception) {
                    // An exception while handling an attribute stores the pair in xtraProperty
                    // instead of stopping the load.
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                // A self-closing element has no content or end tag, so reading on would consume
                // nodes that belong to the parent.
                if (dirty)
                    return;
                // Each child element is created by name through ClassFactory and loads itself; the
                // loop relies on that call consuming the child's whole subtree, so the next
                // EndElement seen is this element's own.
                while (r.Read()) {
                    if (r.NodeType == XmlNodeType.EndElement)               
                        break;;
                    if (r.NodeType == XmlNodeType.Element) {
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        child.Add(mo);
                        mo.LoadFromXml(r, handle);
                    }
                }
            }
        
        /// <summary>
        /// Builds the relative name from the WWN, e.g. 01:23:45:67:89:ab:cd:ef gives
        /// sanboot-01:23:45:67:89:ab:cd:ef, matching the sanboot-[TargetWWN] pattern in Meta.
        /// </summary>
        new public static string MakeRn(String targetWWN) {
            return string.Format("sanboot-{0}", targetWWN);
        }

        /// <summary>
        /// Runs once before the type is first used and fills every static meta field and
        /// AccessPrivilege.
        /// </summary>
        static ApeSANBoot() {
            // Dn, Rn and TargetWWN are the only metas given the numeric pair 0 and 256; the others
            // pass null there.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            HostnameMeta = new UcsPropertyMeta("Hostname", "hostname", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // The allowed-value list mirrors the IS_HOST_AGENT_PRESENT constants.
            IsHostAgentPresentMeta = new UcsPropertyMeta("IsHostAgentPresent", "isHostAgentPresent", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
            KernelNameMeta = new UcsPropertyMeta("KernelName", "kernelName", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            KernelReleaseMeta = new UcsPropertyMeta("KernelRelease", "kernelRelease", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            KernelVersionMeta = new UcsPropertyMeta("KernelVersion", "kernelVersion", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl is tied to Version302a while the others use Version101e; its pattern accepts up
            // to five comma-separated entries from none, del, mod, addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // The pattern allows up to four comma-separated entries from removed, created,
            // modified and deleted, and since every part is optional an empty string also matches.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            TargetLunMeta = new UcsPropertyMeta("TargetLun", "targetLun", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"unspecified"}, new string[] {"0-4294967295"});
            // Uses the Create access type and accepts either eight colon-separated hex pairs, such
            // as 01:23:45:67:89:ab:cd:ef, or the single string 0.
            TargetWWNMeta = new UcsPropertyMeta("TargetWWN", "targetWWN", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, 0, 256, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}, new string[] {"0-4294967295"});
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Linux", "PnuOS", "Solaris", "VMWareESX", "Windows", "unspecified"}, new string[] {"0-4294967295"});
            // The property array lists all thirteen metas, and the same admin privilege appears
            // here as in AccessPrivilege.
            Meta = new UcsMoMeta("ApeSANBoot", "apeSANBoot", "sanboot-[TargetWWN]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, HostnameMeta, IsHostAgentPresentMeta, KernelNameMeta, KernelReleaseMeta, KernelVersionMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TargetLunMeta, TargetWWNMeta, TypeMeta});
            AccessPrivilege = new string[] {
                    "admin",
                };
        }
    }
}
