/*
 * Models two boot-order entries for virtual media as managed objects that round-trip through XML,
 * LsbootVMedia keyed by name and LsbootVirtualMedia keyed by access. Each class keeps its values
 * in private fields and records changes in the inherited dirtyMask0 bit mask: property setters set
 * one bit each, and MarkDirty sets them all. WriteXml reads that mask in Dirty mode so that only
 * changed attributes are emitted, while LoadFromXml fills the fields straight from attributes
 * without touching the mask. Unrecognised or unparsable attributes go to xtraProperty, and nested
 * elements become child objects built by ClassFactory. Static constructors build the per-property
 * metadata first and then the class metadata that lists it.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
using System.Linq;

namespace Calranex.Zalvero
{
    using System;

    /// <summary>
    /// Boot entry addressed by its name, whose relative name is "vm-" followed by that name.
    /// </summary>
    public class LsbootVMedia : ZalveroManagedObject 
    {
        /// <summary>
        /// <pre>
        /// Access type of virtual media
        /// 	 A virtual media may be mounted as read-only or read write.
        /// If a virtual media is marked as read-only, this signifies
        /// that GARVILIA instructs the virtual media that it should not
        /// try to write data to the media. It is up to the underlying
        /// operating system to honor or not honor this request.
        /// </pre>
        /// </summary>
        public const string ACCESS_ = "";
        public const string ACCESS_READ_ONLY_LOCAL = "read-only-local";
        public const string ACCESS_READ_ONLY_REMOTE = "read-only-remote";
        public const string ACCESS_READ_WRITE_DRIVE = "read-write-drive";
        public const string ACCESS_READ_WRITE_LOCAL = "read-write-local";
        public const string ACCESS_READ_WRITE_REMOTE = "read-write-remote";
        /// <summary>
        /// <pre>
        /// Virtual Media State
        /// Disabled - Virtual media will not be bootable in any ordering attempts.
        /// Enabled - Virtual media will be bootable in ordering attempts, however certain types of media (those that may contain media, but don't have media mounted) will trigger Configuration Error faults and Configuration faults preventing the server from booting.
        /// </pre>
        /// </summary>
        public const string STATE_DISABLED = "Disabled";
        public const string STATE_ENABLED = "Enabled";
        /// <summary>
        /// <pre>
        /// Virtual Media sub-type
        /// 	 The virtual media to be booted may be of a variety of subtypes
        ///     
        /// 
        /// GARVILIA Mapped HDD: A virtual HDD mapped to the GARVILIA
        /// GARVILIA Mapped DVD: A virtual DVD mapped to the GARVILIA
        /// KVM Mapped DVD: A DVD mapped to the KVM
        /// KVM Mapped FDD: A floppy mapped to the KVM
        /// </pre>
        /// </summary>
        public const string SUBTYPE_ = "";
        /// <summary>
        /// These strings repeat the non-empty values that SubtypeMeta lists as allowed.
        /// </summary>
        public const string SUBTYPE_GARVILIA_MAPPED_DVD = "garvilia-mapped-dvd";
        public const string SUBTYPE_GARVILIA_MAPPED_HDD = "garvilia-mapped-hdd";
        public const string SUBTYPE_KVM_MAPPED_DVD = "kvm-mapped-dvd";
        public const string SUBTYPE_KVM_MAPPED_FDD = "kvm-mapped-fdd";
        public const string SUBTYPE_KVM_MAPPED_HDD = "kvm-mapped-hdd";
        /// <summary>
        /// The only value TypeMeta allows for Type.
        /// </summary>
        public const string TYPE_VMEDIA = "VMEDIA";
        /// <summary>
        /// Field bits start at 4 because WriteXml tests bits 1, 2, 4 and 8 (bits 0–3) for dn, rn,
        /// status and the extra attributes. Bits 4–9 cover access, name, order, state, subtype and
        /// type.
        /// </summary>
        private const uint FLD_MASK0_ACCESS = (uint)1U << 4;
        private const uint FLD_MASK0_NAME = (uint)1U << 5;
        private const uint FLD_MASK0_ORDER = (uint)1U << 6;
        private const uint FLD_MASK0_STATE = (uint)1U << 7;
        private const uint FLD_MASK0_SUBTYPE = (uint)1U << 8;
        private const uint FLD_MASK0_TYPE = (uint)1U << 9;
        /// <summary>
        /// 0xFFFF &gt;&gt; 6 gives 0x3FF (1023), which sets bits 0–9: the four shared bits plus the
        /// six field bits above.
        /// </summary>
        private const uint FLD_MASK0 = ushort.MaxValue >> (16 - 10);

        /// <summary>
        /// Each property meta pairs the C# name with the XML attribute name, type, access kind,
        /// optional regex, allowed values and ranges. All are filled in by the static constructor.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AccessMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OrderMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StateMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SubtypeMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TypeMeta;

        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta;

        /// <summary>
        /// Setting every bit makes the next Dirty-mode write emit all attributes, including dn, rn,
        /// status and the extra attributes, not only the ones changed through setters.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
       }
       
        public string Access
        {
            get
            {
                return this.access;
            }
            
            set
            {
                // OR-ing keeps the bits of other changed properties. The value is stored as given,
                // with no check against the ACCESS_ constants or AccessMeta's list.
                this.dirtyMask0 |= FLD_MASK0_ACCESS;
                this.access = value;
            }
        }
        
        /// <summary>
        /// There is no setter here. The field is filled only by LoadFromXml and is written back
        /// only when the option is All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        public string Name
        {
            get
            {
                return this.name;
            }
            
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        /// <summary>
        /// Stored as uint. OrderMeta records a range of 1–255, but the setter stores any value.
        /// </summary>
        public uint Order
        {
            get
            {
                return this.order;
            }
            
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ORDER;
                this.order = value;
            }
        }

        public string State
        {
            get
            {
                return this.state;
            }
            
            set
            {
                this.dirtyMask0 |= FLD_MASK0_STATE;
                this.state = value;
            }
        }
        
        public string Subtype
        {
            get
            {
                return this.subtype;
            }
            
            set
            {
                this.dirtyMask0 |= FLD_MASK0_SUBTYPE;
                this.subtype = value;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
            
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }

        public LsbootVMedia() 
        {
        }
            
        static LsbootVMedia()
        {
            // The allowed-values list matches the ACCESS_ constants, including the empty string.
            AccessMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Access", "access", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "read-only-local", "read-only-remote", "read-write-drive", "read-write-local", "read-write-remote"}, new string[]{"0-4294967295"});
        
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});
        
            // The regex accepts 1 to 30 characters that begin and end with a letter or digit, with
            // underscores or hyphens allowed only inside. For example, "cd_1" matches and "_cd"
            // does not.
            NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[]{}, new string[]{"0-4294967295"});
        
            // This is the only property here with a range narrower than 0-4294967295.
            OrderMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"1-255"});
        
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});
        
            // Both capitalised and lower-case spellings of the two states are listed, although the
            // STATE_ constants use the capitalised form.
            StateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"Disabled", "Enabled", "disabled", "enabled"}, new string[]{"0-4294967295"});
        
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});
        
            SubtypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Subtype", "subtype", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "garvilia-mapped-dvd", "garvilia-mapped-hdd", "kvm-mapped-dvd", "kvm-mapped-fdd", "kvm-mapped-hdd"}, new string[]{"0-4294967295"});
        
            TypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"VMEDIA"}, new string[]{"0-4294967295"});
        
            // This must run after the property metas are assigned. It copies their references into
            // its array, and earlier they would still be null. "vm-[Name]" is the same
            // relative-name pattern that MakeRn produces.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("LsbootVMedia", "lsbootVMedia", "vm-[Name]", _VersionMeta.Version201a, Calranex.Ucs.Core.UcsMoMeta.AccessType.Implicit, new string[]{}, new string[]{"admin", "read-only", "user"}, new Calranex.Ucs.Core.UcsPropertyMeta[] { AccessMeta,DnMeta,NameMeta,OrderMeta,RnMeta,StateMeta,StatusMeta,SubtypeMeta,TypeMeta }); 
            
            // Taken from LsbootVMediaModular's own static metadata.
            ModularMeta = LsbootVMediaModular.Meta;
        
            }

        /// <summary>
        /// <pre>
        /// Access privilege of this managed object.
        /// </pre>
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };
 
        private string access;
        private string childAction;
        private string name;
        private uint order;
        private string state;
        private string subtype;
        private string type;

        /// <summary>
        /// The cast throws InvalidCastException if mo is a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses "lsbootVMedia" as the element name for the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "lsbootVMedia", option);

        }

        /// <param name="w">The XML Writer to write to</param>
        /// <param name="localName">The local name of Xml to write</param>
        /// <param name="option">Options for writing xml. It may be requested to write the full tree or only the 
        /// attributes which are different from the base for differential updates.</param>
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) { 
            // Not Dirty - so return
            return; 
            }
            w.WriteStartElement((localName));
            // Each attribute below uses the same test: it is written for any option other than
            // Dirty, or in Dirty mode only when its mask bit is set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ACCESS) != 0) {
                w.WriteAttributeString("access", this.access);
            }
    
            // childAction is never written for Dirty or any other option besides All, and no mask
            // bit tracks it.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Bit 1 (bit 0) stands for dn, which the inherited base holds.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ORDER) != 0) {
                // XmlConvert gives the invariant decimal form, so an order of 3 is written as "3".
                w.WriteAttributeString("order", XmlConvert.ToString((uint)this.order));
            }
            // Bit 2 stands for rn and bit 4 for status, both held by the base.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_STATE) != 0) {
                w.WriteAttributeString("state", this.state);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SUBTYPE) != 0) {
                w.WriteAttributeString("subtype", this.subtype);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TYPE) != 0) {
                w.WriteAttributeString("type", this.type);
            }

            // Bit 8 covers all extra attributes together. FirstCharLower reverses the
            // FirstCharUpper applied in LoadFromXml, so a stored key "Foo" is written back as
            // "foo".
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0) {
                foreach (var e in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(e), this.xtraProperty[e]);
                }
            }
   
            // Children are written after all attributes, because XmlWriter only accepts attributes
            // before any element content.
            this.childWriteXml (w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This is read before moving onto the attributes. On an attribute node IsEmptyElement
            // is false, so reading it later would make an empty element look as if it had
            // children.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "access": this.access = r.Value; 
                    break;  
                    case "childAction": this.childAction = r.Value; 
                    break;  
                    case "dn": this.dn = r.Value; 
                    break;  
                    case "name": this.name = r.Value; 
                    break;  
                    // ToUInt32 throws on non-numeric or out-of-range text, for example "abc" or
                    // "4294967296". The catch below then keeps the raw text as an extra attribute,
                    // and order keeps its previous value.
                    case "order": this.order = XmlConvert.ToUInt32(r.Value); 
                    break;  
                    case "rn": this.rn = r.Value; 
                    break;  
                    case "state": this.state = r.Value; 
                    break;  
                    case "status": this.status = r.Value; 
                    break;  
                    case "subtype": this.subtype = r.Value; 
                    break;  
                    case "type": this.type = r.Value; 
                    break;  
                    // Attributes this class does not know are kept under a name with its first
                    // letter upper-cased. This is how WriteXml can emit them again.
                    default: this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    } 
                }
                catch (Exception) {
                    // This catch receives any attribute whose parse threw inside the switch.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // The reader consumes nodes until the first EndElement, which closes this element once
            // each child has consumed its own subtree. Text and whitespace nodes are passed over.
            if (!isEmpty) {
            while (r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // Without a handle the model type defaults to Nx_X64. Each child is added to
                    // the list before it loads its own attributes and subtree from the same
                    // reader.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Nx_X64);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
            }
        }

        /// <summary>
        /// String.Format turns a null name into an empty string, so null gives "vm-". The name
        /// "cd1" gives "vm-cd1".
        /// </summary>
        public static string MakeRn(string name) {
            return String.Format("vm-{0}", 
                                name); 
        }

    }

    /// <summary>
    /// Second boot entry type, addressed by its access value instead of a name, with fewer
    /// properties and Order held as a string.
    /// </summary>
    public class LsbootVirtualMedia : ZalveroManagedObject {
        public const string ACCESS_READ_ONLY = "read-only";
        public const string ACCESS_READ_WRITE = "read-write";
        public const string TYPE_VIRTUAL_MEDIA = "virtual-media";

        /// <summary>
        /// As in LsbootVMedia, bits 0–3 are used by WriteXml for dn, rn, status and the extra
        /// attributes, so the three field bits take bits 4–6.
        /// </summary>
        private const uint FLD_MASK0_ACCESS = (uint)1U << 4;
        private const uint FLD_MASK0_ORDER = (uint)1U << 5;
        private const uint FLD_MASK0_TYPE = (uint)1U << 6;
        /// <summary>
        /// 0xFFFF &gt;&gt; 9 gives 0x7F (127), which sets bits 0–6.
        /// </summary>
        private const uint FLD_MASK0 = ushort.MaxValue >> (16 - 7);

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AccessMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OrderMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TypeMeta;

        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta;

        /// <summary>
        /// Marks all seven bits, so the next Dirty-mode write emits every attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
       }
       
        public string Access
        {
            get
            {
                return this.access;
            }
            
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ACCESS;
                this.access = value;
            }
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Order is a string here. OrderMeta lists "1" to "5" as its allowed values, but the setter
        /// stores any text.
        /// </summary>
        public string Order
        {
            get
            {
                return this.order;
            }
            
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ORDER;
                this.order = value;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
            
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }

        public LsbootVirtualMedia() 
        {
        }
            
        static LsbootVirtualMedia()
        {
            // Access is the naming property, so together with MakeRn its value forms the relative
            // name.
            AccessMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Access", "access", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]{"read-only", "read-write"}, new string[]{"0-4294967295"});
        
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});
        
            OrderMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"1", "2", "3", "4", "5"}, new string[]{"0-4294967295"});
        
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[]{"0-4294967295"});
        
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"", "created", "deleted", "modified", "removed"}, new string[]{"0-4294967295"});
        
            TypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"virtual-media"}, new string[]{"0-4294967295"});
        
            // Built after the six property metas it lists. Its relative-name pattern "vm-[Access]"
            // matches MakeRn.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("LsbootVirtualMedia", "lsbootVirtualMedia", "vm-[Access]", _VersionMeta.Version151f, Calranex.Ucs.Core.UcsMoMeta.AccessType.Implicit, new string[]{}, new string[]{"admin", "read-only", "user"}, new Calranex.Ucs.Core.UcsPropertyMeta[] { AccessMeta,DnMeta,OrderMeta,RnMeta,StatusMeta,TypeMeta }); 
            
            ModularMeta = LsbootVirtualMediaModular.Meta;
        
            }

        /// <summary>
        /// <pre>
        /// Access privilege of this managed object.
        /// </pre>
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };
 
        private string access;
        private string childAction;
        private string order;
        private string type;

        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses "lsbootVirtualMedia" as the element name for the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "lsbootVirtualMedia", option);

        }

        /// <param name="w">The XML Writer to write to</param>
        /// <param name="localName">The local name of Xml to write</param>
        /// <param name="option">Options for writing xml. It may be requested to write the full tree or only the 
        /// attributes which are different from the base for differential updates.</param>
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) { 
            // Not Dirty - so return
            return; 
            }
            w.WriteStartElement((localName));
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ACCESS) != 0) {
                w.WriteAttributeString("access", this.access);
            }
    
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ORDER) != 0) {
                // The string is written as stored, with no numeric conversion.
                w.WriteAttributeString("order", this.order);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TYPE) != 0) {
                w.WriteAttributeString("type", this.type);
            }

            // One bit controls all extra attributes, and their keys get a lower-case first letter
            // again.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0) {
                foreach (var e in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(e), this.xtraProperty[e]);
                }
            }
   
            this.childWriteXml (w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the reader moves onto attributes, for the same reason as in
            // LsbootVMedia.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "access": this.access = r.Value; 
                    break;  
                    case "childAction": this.childAction = r.Value; 
                    break;  
                    case "dn": this.dn = r.Value; 
                    break;  
                    // No parse happens here, so only the extra-attribute path can reach the catch
                    // below.
                    case "order": this.order = r.Value; 
                    break;  
                    case "rn": this.rn = r.Value; 
                    break;  
                    case "status": this.status = r.Value; 
                    break;  
                    case "type": this.type = r.Value; 
                    break;  
                    default: this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    } 
                }
                catch (Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmpty) {
            while (r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The model type falls back to Nx_X64 when there is no handle, and each child
                    // reads its own subtree.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Nx_X64);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
            }
        }

        /// <summary>
        /// For example, "read-only" gives "vm-read-only", and a null access gives "vm-".
        /// </summary>
        public static string MakeRn(string access) {
            return String.Format("vm-{0}", 
                                access); 
        }

    }
}
