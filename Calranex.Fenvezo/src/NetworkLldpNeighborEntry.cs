/*
 * Models one neighbor seen on a local interface: chassis id, capabilities, management address,
 * remote interface, native VLAN and system name and description, each a field filled from the
 * attributes of a networkLldpNeighborEntry XML element. LoadFromXml copies known attributes into
 * fields, converts nativeVlan from text to a UInt16, and keeps anything unknown or unparsable in
 * xtraProperty. WriteXml sends every attribute under Defaults, but only the tracked ones under
 * other options, and only the flagged ones under DirtyOnly. The object's relative name is "if-"
 * followed by LocalInterface, which is the only public field here that has a setter.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Each instance is identified within its parent by localInterface; the other neighbor details
    /// are only read from XML and written back.
    /// </summary>
    public class NetworkLldpNeighborEntry : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 1, 2, 4 and 8 in WriteXml stand for dn, rn, status and the extra properties;
        /// childAction takes 16 and localInterface 32, so FLD_MASK0 = 1+2+4+8+16+32 = 63.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_LOCALINTERFACE = 32u;
        private const uint FLD_MASK0 = 63u;

        public static readonly UcsPropertyMeta CapabilitiesMeta;

        public static readonly UcsPropertyMeta ChassisIdMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta EnabledCapabilitiesMeta;

        public static readonly UcsPropertyMeta FiPortDnMeta;

        public static readonly UcsPropertyMeta IpV4MgmtAddressMeta;

        public static readonly UcsPropertyMeta LocalInterfaceMeta;

        public static readonly UcsPropertyMeta NativeVlanMeta;

        public static readonly UcsPropertyMeta RemoteIfDescMeta;

        public static readonly UcsPropertyMeta RemoteInterfaceMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SystemDescMeta;

        public static readonly UcsPropertyMeta SystemNameMeta;

        public static readonly UcsMoMeta Meta;

        private string capabilities;

        private string chassisId;

        string childAction;

        private string enabledCapabilities;

        private string fiPortDn;

        private string ipV4MgmtAddress;

        private string localInterface;

        /// <summary>
        /// Holds 0 until a nativeVlan attribute is loaded, since UInt16 fields start at zero; the
        /// string fields start as null.
        /// </summary>
        private UInt16 nativeVlan;

        private string remoteIfDesc;

        private string remoteInterface;

        private string sacl;

        private string systemDesc;

        private string systemName;

        /// <summary>
        /// Sets all six bits, so a following DirtyOnly write includes localInterface along with
        /// childAction, dn, rn, status and the extras.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Capabilities
        {
            get {
                return this.capabilities;
            }
        }

        public string ChassisId
        {
            get {
                return this.chassisId;
            }
        }

        protected internal string ChildAction
        {
            get{
                return this.childAction;
            }
            // ORs in bit 16, leaving other dirty flags untouched.
            set {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string EnabledCapabilities
        {
            get {
                return this.enabledCapabilities;
            }
        }

        public string FiPortDn
        {
            get {
                return this.fiPortDn;
            }
        }

        public string IpV4MgmtAddress
        {
            get {
                return this.ipV4MgmtAddress;
            }
        }

        /// <summary>
        /// The naming field: MakeRn builds the rn from it and Meta gives it the Naming access type.
        /// </summary>
        public string LocalInterface
        {
            get {
                return this.localInterface;
            }
            // Sets bit 32 so that a DirtyOnly write sends the new interface name.
            set {
                this.dirtyMask0 |= FLD_MASK0_LOCALINTERFACE;
                this.localInterface = value;
            }
        }

        public UInt16 NativeVlan
        {
            get {
                return this.nativeVlan;
            }
        }

        public string RemoteIfDesc
        {
            get {
                return this.remoteIfDesc;
            }
        }

        public string RemoteInterface
        {
            get {
                return this.remoteInterface;
            }
        }

        public string Sacl
        {
            get {
                return this.sacl;
            }
        }

        public string SystemDesc
        {
            get {
                return this.systemDesc;
            }
        }

        public string SystemName
        {
            get {
                return this.systemName;
            }
        }

        /// <summary>
        /// Throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, "networkLldpNeighborEntry", option);
        }


        /// <summary>
        /// A clean object under DirtyOnly produces no element at all; once the element is opened,
        /// the attributes come out in alphabetical order of their names.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            if ((option == WriteXmlOption.DirtyOnly) && !IsDirty()) {
                return; }
            w.WriteStartElement(localName);
            // The read-only details here and below carry no dirty bit, so only Defaults writes
            // them; a DirtyOnly write of this object sends at most childAction, dn,
            // localInterface, rn, status and the extras.
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("capabilities", this.capabilities);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("chassisId", this.chassisId);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION))) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & (uint) 1))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("enabledCapabilities", this.enabledCapabilities);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("fiPortDn", this.fiPortDn);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("ipV4MgmtAddress", this.ipV4MgmtAddress);
            }
            // Under DirtyOnly the interface name goes out only when its setter or MarkDirty has
            // flagged it.
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & FLD_MASK0_LOCALINTERFACE))) {
                w.WriteAttributeString("localInterface", this.localInterface);
            }
            if (option == WriteXmlOption.Defaults) {
                // XmlConvert gives the invariant text form, so a VLAN of 100 is written as "100"
                // and LoadFromXml reads it back with XmlConvert.ToUInt16.
                w.WriteAttributeString("nativeVlan", XmlConvert.ToString(this.nativeVlan));
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("remoteIfDesc", this.remoteIfDesc);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("remoteInterface", this.remoteInterface);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & (uint) 2))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & (uint) 4))) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("systemDesc", this.systemDesc);
            }
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("systemName", this.systemName);
            }
            // Extras are written with their first letter lowered, undoing the raise applied when
            // they were loaded.
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & (uint) 8))) {
                foreach (string key in this.xtraProperty.Keys) { 
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written with the same option and before the end tag, so they sit inside
            // this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before the attribute walk, because once the reader is on an attribute
            // IsEmptyElement no longer answers for the element; a self-closing element must return
            // without reading past it.
            bool b = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "capabilities":
                        this.capabilities = r.Value;
                        break;
                    case "chassisId":
                        this.chassisId = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "enabledCapabilities":
                        this.enabledCapabilities = r.Value;
                        break;
                    case "fiPortDn":
                        this.fiPortDn = r.Value;
                        break;
                    case "ipV4MgmtAddress":
                        this.ipV4MgmtAddress = r.Value;
                        break;
                    // Assigns the field directly, not through the setter, so a loaded interface
                    // name does not set bit 32.
                    case "localInterface":
                        this.localInterface = r.Value;
                        break;
                    case "nativeVlan":
                        // The only conversion in this switch: text such as "abc" or "70000", which
                        // falls outside 0 to 65535, throws here, and the catch below stores the
                        // raw text instead.
                        this.nativeVlan = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "remoteIfDesc":
                        this.remoteIfDesc = r.Value;
                        break;
                    case "remoteInterface":
                        this.remoteInterface = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "sacl":
                        this.sacl = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "systemDesc":
                        this.systemDesc = r.Value;
                        break;
                    case "systemName":
                        this.systemName = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept with their first letter raised, for example
                        // "portId" under "PortId".
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (b == true) {
                return; }
            // Reads until this element's end tag, creating each nested element through
            // ClassFactory and letting it load itself, so the loop resumes after that child's end.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Follows the "if-[LocalInterface]" pattern in Meta: "eth1/5" gives "if-eth1/5", and a
        /// null argument is formatted as empty, giving "if-".
        /// </summary>
        public static string MakeRn(string localInterface) {
            var Rn = String.Format("if-{0}", localInterface);
            return Rn;
        }


        static NetworkLldpNeighborEntry()
        {
            // Every field gets its metadata here, once for the type, before any instance or static
            // member is used.
            CapabilitiesMeta = new UcsPropertyMeta("Capabilities", "capabilities", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {
                "0-4294967295"
            });

            ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {
                "0-4294967295"
            });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {
                "0-4294967295"
            });

            EnabledCapabilitiesMeta = new UcsPropertyMeta("EnabledCapabilities", "enabledCapabilities", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {
                "0-4294967295"
            });

            FiPortDnMeta = new UcsPropertyMeta("FiPortDn", "fiPortDn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {
                "0-4294967295"
            });

            IpV4MgmtAddressMeta = new UcsPropertyMeta("IpV4MgmtAddress", "ipV4MgmtAddress", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {
                "0-4294967295"
            });

            // Unlike the other text fields, this one has Naming access and a lower bound of 1
            // instead of 0.
            LocalInterfaceMeta = new UcsPropertyMeta("LocalInterface", "localInterface", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Naming, 1u, 510u, null, new string[0], new string[] {
                "0-4294967295"
            });

            // The only property typed UInt16; it passes null where the string properties pass
            // their two bounds.
            NativeVlanMeta = new UcsPropertyMeta("NativeVlan", "nativeVlan", typeof(UInt16), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                "0-4294967295"
            });

            RemoteIfDescMeta = new UcsPropertyMeta("RemoteIfDesc", "remoteIfDesc", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {
                "0-4294967295"
            });

            RemoteInterfaceMeta = new UcsPropertyMeta("RemoteInterface", "remoteInterface", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {
                "0-4294967295"
            });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {
                "0-4294967295"
            });

            // Allows up to five comma-joined tokens, such as "mod,addchild"; sacl carries a
            // different version constant from the other properties.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
            }, new string[] {
                "0-4294967295"
            });

            // Allows up to four comma-joined tokens such as "created,modified"; status is the only
            // property here marked ReadWrite.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                "0-4294967295"
            });

            SystemDescMeta = new UcsPropertyMeta("SystemDesc", "systemDesc", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {
                "0-4294967295"
            });

            SystemNameMeta = new UcsPropertyMeta("SystemName", "systemName", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] {
                "0-4294967295"
            });

            // Its rn pattern names LocalInterface, matching MakeRn, and it passes an empty list of
            // child class names.
            Meta = new UcsMoMeta("NetworkLldpNeighborEntry", "networkLldpNeighborEntry", "if-[LocalInterface]", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[] {"read-only"}, new UcsPropertyMeta[] { CapabilitiesMeta, ChassisIdMeta, DnMeta, EnabledCapabilitiesMeta, FiPortDnMeta, IpV4MgmtAddressMeta, LocalInterfaceMeta, NativeVlanMeta, RemoteIfDescMeta, RemoteInterfaceMeta, RnMeta, SaclMeta, StatusMeta, SystemDescMeta, SystemNameMeta });


        }

        /// <summary>
        /// Repeats the single privilege passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "read-only"
        };

    }
}
