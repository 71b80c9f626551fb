/*
 * Represents a host Fibre Channel interface object as a set of string attributes that round-trip
 * through XML. Each setter stores a value and sets that property's bit in the inherited
 * dirtyMask0. WriteXml with WriteXmlOption.Dirty can then emit only the changed attributes.
 * LoadFromXml fills fields directly, so it leaves the mask alone. It also keeps unknown attributes
 * in xtraProperty and builds child objects through ClassFactory, which WriteXml writes back
 * through childWriteXml. The static constructor builds the per-property metadata and the class
 * Meta, which describe allowed values, the rn format and the permitted child classes.
 */
namespace Calranex.Zalvero {
using System;
using System.Linq;
using System.Xml;

using Calranex.Ucs.Core;


public class AdaptorHostFcIf : ZalveroManagedObject {
                /// <summary>
                /// Enumerated values for the matching properties; the static constructor passes
                /// them into each property's metadata as allowed values. WWNN_AUTO and WWPN_AUTO
                /// hold the same string.
                /// </summary>
                public const string ADMIN_PERSISTENT_BINDINGS_POLICY = "policy";
        public const string ADMIN_PERSISTENT_BINDINGS_REBUILD = "rebuild";
        public const string IF_TYPE_VIRTUAL = "virtual";
        public const string UPLINK_PORT_0 = "0";
        public const string UPLINK_PORT_1 = "1";
        public const string WWNN_AUTO = "AUTO";
        public const string WWPN_AUTO = "AUTO";

        /// <summary>
        /// Per-property metadata, assigned once in the static constructor, recording the attribute
        /// name, access type and any pattern or allowed values.
        /// </summary>
        public static readonly UcsPropertyMeta AdminPersistentBindingsMeta;
        public static readonly UcsPropertyMeta ChannelNumberMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IfTypeMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PortProfileMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SanBootMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta UplinkPortMeta;
        public static readonly UcsPropertyMeta WwnnMeta;
        public static readonly UcsPropertyMeta WwpnMeta;        
        
        /// <summary>
        /// Meta describes this class, its rn pattern and its child classes; ModularMeta is copied
        /// from AdaptorHostFcIfModular.Meta during static construction.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
                
        /// <summary>
        /// One dirty bit per settable property, starting at bit 4; the dn, rn, status and
        /// extra-property bits come from the base class. ChildAction and IfType have no bit because
        /// they have no setter.
        /// </summary>
        private const uint FLD_MASK0_ADMINPERSISTENTBINDINGS = (uint)1 << 4;
        private const uint FLD_MASK0_CHANNELNUMBER = (uint)1 << 5;
        private const uint FLD_MASK0_NAME = (uint)1 << 6;
        private const uint FLD_MASK0_PORTPROFILE = (uint)1 << 7;
        private const uint FLD_MASK0_SANBOOT = (uint)1 << 8;
        private const uint FLD_MASK0_UPLINKPORT = (uint)1 << 9;
        private const uint FLD_MASK0_WWNN = (uint)1 << 10;
        private const uint FLD_MASK0_WWPN = (uint)1 << 11;
       
        /// <summary>
        /// Union of every maskable bit, inherited and local; MarkDirty assigns it as a whole.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY | FLD_MASK0_ADMINPERSISTENTBINDINGS | FLD_MASK0_CHANNELNUMBER | FLD_MASK0_NAME | FLD_MASK0_PORTPROFILE | FLD_MASK0_SANBOOT | FLD_MASK0_UPLINKPORT | FLD_MASK0_WWNN | FLD_MASK0_WWPN;
                
        /// <summary>
        /// Backing fields hold raw attribute text; neither the setters nor LoadFromXml check them
        /// against the metadata built in the static constructor.
        /// </summary>
        private string adminPersistentBindings;
        private string channelNumber;
        private string childAction;
        private string ifType;
        private string name;
        private string portProfile;
        private string sanBoot;
        private string uplinkPort;
        private string wwnn;
        private string wwpn;

        /// <summary>
        /// Privilege names for this object type; the same three names appear, in a different order,
        /// in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin", "user", "read-only"};

        /// <summary>
        /// Overwrites the mask rather than ORing, so afterwards a Dirty write treats each maskable
        /// attribute as changed, including dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Each setter stores the value and ORs in its own bit. Assigning the same value again
        /// still marks it dirty, and null is stored as given.
        /// </summary>
        public string AdminPersistentBindings { 
            get {
                return this.adminPersistentBindings;
            }
            set {
                this.adminPersistentBindings = value;
                dirtyMask0 |= FLD_MASK0_ADMINPERSISTENTBINDINGS;
            }
        }

        public string ChannelNumber { 
            get {
                return this.channelNumber;
            }
            set {
                this.channelNumber = value;
                dirtyMask0 |= FLD_MASK0_CHANNELNUMBER;
            }
        }

        /// <summary>
        /// Has no setter; it is filled only by LoadFromXml and written only when the option is
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction { 
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Same as ChildAction: no setter and no dirty bit, so it never appears in a Dirty write.
        /// </summary>
        public string IfType { 
            get {
                return this.ifType;
            }
        }


        public string Name { 
            get {
                return this.name;
            }
            set {
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        public string PortProfile { 
            get {
                return this.portProfile;
            }
            set {
                this.portProfile = value;
                dirtyMask0 |= FLD_MASK0_PORTPROFILE;
            }
        }

        public string SanBoot { 
            get {
                return this.sanBoot;
            }
            set {
                this.sanBoot = value;
                dirtyMask0 |= FLD_MASK0_SANBOOT;
            }
        }

        public string UplinkPort { 
            get {
                return this.uplinkPort;
            }
            set {
                this.uplinkPort = value;
                dirtyMask0 |= FLD_MASK0_UPLINKPORT;
            }
        }

        public string Wwnn { 
            get {
                return this.wwnn;
            }
            set {
                this.wwnn = value;
                dirtyMask0 |= FLD_MASK0_WWNN;
            }
        }

        public string Wwpn { 
            get {
                return this.wwpn;
            }
            set {
                this.wwpn = value;
                dirtyMask0 |= FLD_MASK0_WWPN;
            }
        }

        /// <summary>
        /// Appends to the inherited child list with no null or duplicate check; an argument that is
        /// not a UcsBase makes the cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        /// <summary>
        /// Uses adaptorHostFcIf as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adaptorHostFcIf", option);
        }
        /// <summary>
        /// Attributes are written in alphabetical order of name. With Dirty, an unchanged object
        /// writes nothing, not even an empty element. Otherwise, each maskable attribute is written
        /// when the option is not Dirty or when its bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINPERSISTENTBINDINGS) != 0))
            {                w.WriteAttributeString("adminPersistentBindings", this.adminPersistentBindings);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHANNELNUMBER) != 0))
            {                w.WriteAttributeString("channelNumber", this.channelNumber);
            }
            // childAction and ifType are written only for All. Any option other than All and Dirty
            // therefore skips them but still writes every maskable attribute.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
            {                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ifType", this.ifType);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PORTPROFILE) != 0))
            {                w.WriteAttributeString("portProfile", this.portProfile);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {                w.WriteAttributeString("rn", this.rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_SANBOOT) != 0))
            {                w.WriteAttributeString("sanBoot", this.sanBoot);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_UPLINKPORT) != 0))
            {                w.WriteAttributeString("uplinkPort", this.uplinkPort);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_WWNN) != 0))
            {                w.WriteAttributeString("wwnn", this.wwnn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_WWPN) != 0))
            {                w.WriteAttributeString("wwpn", this.wwpn);
            }
            // All extra properties share one bit, so a Dirty write emits either all of them or
            // none. Lowering the first character undoes the raise done in LoadFromXml, so a stored
            // key FooBar is written as attribute fooBar.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {                foreach (string xtraKey in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
            }
            // Children are written inside this element before it is closed, and the same option is
            // passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before walking the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer reports on the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            
            // Known attributes go straight to the fields and bypass the setters, so loading leaves
            // dirtyMask0 unchanged.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminPersistentBindings":
                            this.adminPersistentBindings = r.Value;
                            break;
                        case "channelNumber":
                            this.channelNumber = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ifType":
                            this.ifType = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "portProfile":
                            this.portProfile = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sanBoot":
                            this.sanBoot = r.Value;
                            break;                        case "status":
                            this.status = r.Value;
                            break;
                        case "uplinkPort":
                            this.uplinkPort = r.Value;
                            break;
                        case "wwnn":
                            this.wwnn = r.Value;
                            break;
                        case "wwpn":
                            this.wwpn = r.Value;
                            break;
                        // Unrecognised attribute names are kept in xtraProperty with the first
                        // letter raised, so fooBar is stored as FooBar and WriteXml can write it
                        // back.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                     } catch (Exception) {
                        // Any exception while handling an attribute falls back to recording that
                        // attribute as an extra property.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    }
             }

            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if (isEmpty) {
                return; 
            }
                
            // Reads until this element's end tag and skips text and other node types. This relies
            // on each child's LoadFromXml consuming its own subtree, as this method does, so that
            // the next EndElement seen here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break; 
                }
                // A non-null handle must be a ZalveroHandle, or the cast below throws.
                if (r.NodeType == XmlNodeType.Element) {
                	// Without a handle, children are built for the ZALVERO model.
                	UcsBase c = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.ZALVERO_MODEL);
                	// The child is added to the list before it is loaded, so it stays in the list
                	// even if its load throws.
                	child.Add(c);
                    c.LoadFromXml(r, handle);
                }
            }
        }



        /// <summary>
        /// Builds the relative name from the naming property to match the host-fc-[Name] pattern in
        /// Meta; for example, MakeRn("fc0") gives host-fc-fc0. The name is not checked against
        /// NameMeta's pattern.
        /// </summary>
        public static string MakeRn(string name) {
            return String.Format("host-fc-{0}", name);
        }
        /// <summary>
        /// Runs once before the class is first used; reading AdaptorHostFcIfModular.Meta at the end
        /// also initialises that class.
        /// </summary>
        static AdaptorHostFcIf() {
            AdminPersistentBindingsMeta = new UcsPropertyMeta("AdminPersistentBindings", "adminPersistentBindings", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ ADMIN_PERSISTENT_BINDINGS_POLICY, ADMIN_PERSISTENT_BINDINGS_REBUILD }, new string[]{"0-4294967295"});
            ChannelNumberMeta = new UcsPropertyMeta("ChannelNumber", "channelNumber", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ }, new string[]{"1-1000"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{ }, new string[]{"0-4294967295"});
            IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ IF_TYPE_VIRTUAL }, new string[]{"0-4294967295"});
            // Name is the naming property; its pattern allows 1 to 31 letters, digits, hyphens,
            // dots, underscores and colons.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, @"[a-zA-Z0-9\-\._:]{1,31}", new string[]{ }, new string[]{"0-4294967295"});
            PortProfileMeta = new UcsPropertyMeta("PortProfile", "portProfile", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[a-zA-Z0-9_\-]{0,80}", new string[]{ }, new string[]{"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{ }, new string[]{"0-4294967295"});
            SanBootMeta = new UcsPropertyMeta("SanBoot", "sanBoot", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "Disabled", "Enabled", "disabled", "enabled" }, new string[]{"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "", "created", "deleted", "modified", "removed" }, new string[]{"0-4294967295"});
            UplinkPortMeta = new UcsPropertyMeta("UplinkPort", "uplinkPort", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "0", "1" }, new string[]{"0-4294967295"});
            // WWNN and WWPN take eight colon-separated hex pairs, such as 20:00:00:00:00:00:00:01,
            // or the single character 0, with AUTO listed as an extra allowed value.
            WwnnMeta = new UcsPropertyMeta("Wwnn", "wwnn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[]{ WWNN_AUTO }, new string[]{"0-4294967295"});
            WwpnMeta = new UcsPropertyMeta("Wwpn", "wwpn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[]{ WWPN_AUTO }, new string[]{"0-4294967295"});
            // Ties the class name, the element name adaptorHostFcIf and the rn pattern
            // host-fc-[Name] to the listed child class names, the privileges and the twelve
            // property metas.
            Meta = new UcsMoMeta("AdaptorHostFcIf", "adaptorHostFcIf", "host-fc-[Name]", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[]{ "AdaptorFcBootTable", "AdaptorFcCdbWorkQueueProfile", "AdaptorFcErrorRecoveryProfile", "AdaptorFcGenProfile", "AdaptorFcInterruptProfile", "AdaptorFcPersistentBindings", "AdaptorFcPortFLogiProfile", "AdaptorFcPortPLogiProfile", "AdaptorFcPortProfile", "AdaptorFcRecvQueueProfile", "AdaptorFcWorkQueueProfile" }, new string[]{ "admin", "read-only", "user" }, new UcsPropertyMeta[]{ AdminPersistentBindingsMeta, ChannelNumberMeta, DnMeta, IfTypeMeta, NameMeta, PortProfileMeta, RnMeta, SanBootMeta, StatusMeta, UplinkPortMeta, WwnnMeta, WwpnMeta });
            ModularMeta = AdaptorHostFcIfModular.Meta;
        }

    }
}
