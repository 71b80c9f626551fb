/*
 * Holds one storage controller configuration object, named by four numeric identifiers, and moves
 * it to and from an XML element. The static constructor builds metadata that describes each
 * attribute and the naming pattern that MakeRn reproduces. Writable properties record each change
 * in the inherited dirtyMask0 bit field. WriteXml reads that mask when asked for dirty output, and
 * it emits read-only fields only for the All option. LoadFromXml fills fields straight from
 * attributes without touching the mask, keeps unknown or unparsable attributes in xtraProperty for
 * WriteXml to write back, and builds child objects recursively through ClassFactory.
 */
namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Security.Authentication;
    
    
    public class EquipmentStorageControllerConfig : FenvezoManagedObject
    {
        
        /// <summary>
        /// These are the string values this class names for IntId, PnuosSupported, PolicyOwner and
        /// SubOemId. The PnuosSupported and PolicyOwner sets repeat the value lists given to their
        /// property metadata in the static constructor. Nothing in this class checks a loaded or
        /// assigned value against them.
        /// </summary>
        public const string INT_ID_NONE = "none";
        
        public const string PNUOS_SUPPORTED_FALSE = "false";
        
        public const string PNUOS_SUPPORTED_NO = "no";
        
        public const string PNUOS_SUPPORTED_TRUE = "true";
        
        public const string PNUOS_SUPPORTED_YES = "yes";
        
        public const string POLICY_OWNER_LOCAL = "local";
        
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        
        public const string POLICY_OWNER_POLICY = "policy";
        
        public const string SUB_OEM_ID_UNDEFINED = "undefined";
        
        /// <summary>
        /// Dirty bits for this class's own attributes start at bit 4 because WriteXml uses the low
        /// four bits for dn (0x1), rn (0x2), status (0x4) and the extra-property block (0x8). Each
        /// setter ORs in its bit, so the bits add up until something assigns dirtyMask0 again.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = ((uint)1 << 4);
        
        private const uint FLD_MASK0_DESCR = ((uint)1 << 5);
        
        private const uint FLD_MASK0_DEVICE = ((uint)1 << 6);
        
        private const uint FLD_MASK0_NAME = ((uint)1 << 7);
        
        private const uint FLD_MASK0_POLICYOWNER = ((uint)1 << 8);
        
        private const uint FLD_MASK0_SUBDEVICE = ((uint)1 << 9);
        
        private const uint FLD_MASK0_SUBVENDOR = ((uint)1 << 10);
        
        private const uint FLD_MASK0_VENDOR = ((uint)1 << 11);
        
        /// <summary>
        /// This is the union of all twelve dirty bits, bits 0 through 11, equal to 0xFFF. MarkDirty
        /// assigns it so that a Dirty write emits every attribute the Dirty option is able to emit.
        /// </summary>
        private const uint FLD_MASK0 = 0x1 | 0x2 | 0x4 | 0x8 | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_DEVICE | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_SUBDEVICE | FLD_MASK0_SUBVENDOR | FLD_MASK0_VENDOR;
        
        /// <summary>
        /// Each of these is assigned once in the static constructor and then gathered into Meta.
        /// Being readonly, none can be replaced after type initialisation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DeviceMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta PnuosSupportedMeta;
        
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta StorageBiosModeMeta;
        
        public static readonly UcsPropertyMeta StoragepidMeta;
        
        public static readonly UcsPropertyMeta SubOemIdMeta;
        
        public static readonly UcsPropertyMeta SubdeviceMeta;
        
        public static readonly UcsPropertyMeta SubvendorMeta;
        
        public static readonly UcsPropertyMeta VendorMeta;
        
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// LoadFromXml assigns these backing fields directly and bypasses the setters, so loading
        /// leaves dirtyMask0 unchanged. The fields without a setter (intId, pnuosSupported,
        /// policyLevel, sacl, storageBiosMode, storagepid, subOemId) change only through loading.
        /// </summary>
        private string childAction;
        
        private string descr;
        
        private uint device;
        
        private string intId;
        
        private string name;
        
        private string pnuosSupported;
        
        private uint policyLevel;
        
        private string policyOwner;
        
        private string sacl;
        
        private string storageBiosMode;
        
        private string storagepid;
        
        private string subOemId;
        
        private uint subdevice;
        
        private uint subvendor;
        
        private uint vendor;
        
        /// <summary>
        /// The static constructor assigns this a single empty-string entry, where the
        /// slot-definition class uses "read-only".
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// This overwrites the mask rather than ORing into it. After the call, a Dirty write emits
        /// every writable attribute plus dn, rn, status and the extra properties, whatever bits
        /// were set before; read-only attributes still need the All option.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        ///Constant that represents the CheckedProperty of String type called ChildAction.
        ///@if (MML) 
        ///<p>some description...
        ///@endif
        /// Possible values are:
        ///</summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The change is recorded before the value is stored. The bit stays set even if the
                // same value is assigned again, since old and new values are never compared.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        ///Constant that represents the CheckedProperty of String type called Descr.
        ///@if (MML) 
        ///<p>some description...
        ///@endif
        /// Possible values are:
        ///</summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        
        /// <summary>
        ///Constant that represents the CheckedProperty of UInt32 type called Device.
        ///@if (MML) 
        ///<p>some description...
        ///@endif
        /// Possible values are:
        ///</summary>
        public uint Device
        {
            get
            {
                return this.device;
            }
            set
            {
                // Any uint is accepted. Device is one of the four naming values, yet this setter
                // does not rebuild rn or dn; MakeRn gives the matching name if it must follow the
                // new value.
                dirtyMask0 |= FLD_MASK0_DEVICE;
                this.device = value;
            }
        }
        
        /// <summary>
        ///Constant that represents the defaultValue of String type called IntId.
        ///@if (MML) 
        ///<p>some description...
        ///@endif
        /// Possible values are:
        /// <TABLE>
        /// <TR>
        /// <TD>INT_ID_NONE = none</TD>
        /// </TR>
        /// </TABLE>
        ///</summary>
        protected internal string IntId
        {
            // Only LoadFromXml assigns intId, and WriteXml emits it only for the All option.
            get
            {
                return this.intId;
            }
        }
        
        /// <summary>
        ///Constant that represents the CheckedProperty of String type called Name.
        ///@if (MML) 
        ///<p>some description...
        ///@endif
        /// Possible values are:
        ///</summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        /// <summary>
        ///Constant that represents the defaultValue of String type called PnuosSupported.
        ///@if (MML) 
        ///<p>some description...
        ///@endif
        /// Possible values are:
        /// <TABLE>
        /// <TR>
        /// <TD>PNUOS_SUPPORTED_FALSE = false</TD>
        /// </TR>
        /// <TR>
        /// <TD>PNUOS_SUPPORTED_NO = no</TD>
        /// </TR>
        /// <TR>
        /// <TD>PNUOS_SUPPORTED_TRUE = true</TD>
        /// </TR>
        /// <TR>
        /// <TD>PNUOS_SUPPORTED_YES = yes</TD>
        /// </TR>
        /// </TABLE>
        ///</summary>
        public string PnuosSupported
        {
            // The value is whatever the last loaded pnuosSupported attribute held, with no check
            // against the PNUOS_SUPPORTED_* constants.
            get
            {
                return this.pnuosSupported;
            }
        }
        
        /// <summary>
        ///Constant that represents the ReadOnlyProperty of UInt32 type called PolicyLevel.
        /// Possible values are:
        ///</summary>
        public uint PolicyLevel
        {
            // This is parsed with XmlConvert.ToUInt32 during loading. If that parse fails, the
            // field keeps its previous value (zero on a new object) and the raw text goes to
            // xtraProperty instead.
            get
            {
                return this.policyLevel;
            }
        }
        
        /// <summary>
        ///Constant that represents the CheckedProperty of String type called PolicyOwner.
        ///@if (MML) 
        ///<p>some description...
        ///@endif
        /// Possible values are:
        /// <TABLE>
        /// <TR>
        /// <TD>POLICY_OWNER_LOCAL = local</TD>
        /// </TR>
        /// <TR>
        /// <TD>POLICY_OWNER_PENDING_POLICY = pending-policy</TD>
        /// </TR>
        /// <TR>
        /// <TD>POLICY_OWNER_POLICY = policy</TD>
        /// </TR>
        /// </TABLE>
        ///</summary>
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                // Any string is accepted here. The local, pending-policy and policy list lives
                // only in PolicyOwnerMeta and is not applied by the setter.
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }
        
        /// <summary>
        ///Constant that represents the ReadOnlyProperty of String type called Sacl.
        /// Possible values are:
        ///</summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        ///Constant that represents the ReadOnlyProperty of String type called StorageBiosMode.
        /// Possible values are:
        ///</summary>
        public string StorageBiosMode
        {
            get
            {
                return this.storageBiosMode;
            }
        }
        
        /// <summary>
        ///Constant that represents the ReadOnlyProperty of String type called Storagepid.
        /// Possible values are:
        ///</summary>
        public string Storagepid
        {
            get
            {
                return this.storagepid;
            }
        }
        
        /// <summary>
        ///Constant that represents the defaultValue of String type called SubOemId.
        ///@if (MML) 
        ///<p>some description...
        ///@endif
        /// Possible values are:
        /// <TABLE>
        /// <TR>
        /// <TD>SUB_OEM_ID_UNDEFINED = undefined</TD>
        /// </TR>
        /// </TABLE>
        ///</summary>
        public string SubOemId
        {
            get
            {
                return this.subOemId;
            }
        }
        
        /// <summary>
        ///Constant that represents the CheckedProperty of UInt32 type called Subdevice.
        ///@if (MML) 
        ///<p>some description...
        ///@endif
        /// Possible values are:
        ///</summary>
        public uint Subdevice
        {
            get
            {
                return this.subdevice;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_SUBDEVICE;
                this.subdevice = value;
            }
        }
        
        /// <summary>
        ///Constant that represents the CheckedProperty of UInt32 type called Subvendor.
        ///@if (MML) 
        ///<p>some description...
        ///@endif
        /// Possible values are:
        ///</summary>
        public uint Subvendor
        {
            get
            {
                return this.subvendor;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_SUBVENDOR;
                this.subvendor = value;
            }
        }
        
        /// <summary>
        ///Constant that represents the CheckedProperty of UInt32 type called Vendor.
        ///@if (MML) 
        ///<p>some description...
        ///@endif
        /// Possible values are:
        ///</summary>
        public uint Vendor
        {
            get
            {
                return this.vendor;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_VENDOR;
                this.vendor = value;
            }
        }

        public void AddChild(ManagedObject mo)
        {
// The cast throws InvalidCastException when mo is not a UcsBase, so only objects of that hierarchy
// can be attached to child.
this.child.Add((UcsBase)mo);
}
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The fixed element name matches the XML name recorded in Meta.
            this.WriteXml(w, "equipmentStorageControllerConfig", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, an object whose IsDirty reports false writes nothing at all,
            // not even an empty element. Its children are skipped as well, because childWriteXml
            // is never reached.
            if ((option == WriteXmlOption.Dirty))
            {
                if ((this.IsDirty() == false))
                {
                    return;
                }
            }
            w.WriteStartElement(localName);
            // Each writable attribute uses the same test: any option other than Dirty writes it,
            // and Dirty writes it only when its mask bit is set. The trailing (0 != 0) term is
            // always false and adds nothing. For example, with only FLD_MASK0_NAME set, a Dirty
            // write gives the start tag, the name attribute, then children and the end tag.
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)) 
                        || (0 != 0))))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & FLD_MASK0_DESCR)) 
                        || (0 != 0))))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & FLD_MASK0_DEVICE)) 
                        || (0 != 0))))
            {
                // XmlConvert writes culture-invariant digits, so 4096 becomes "4096", which
                // XmlConvert.ToUInt32 in LoadFromXml reads back unchanged.
                w.WriteAttributeString("device", XmlConvert.ToString(this.device));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & 0x1)) 
                        || (0 != 0))))
            {
                // dn, rn and status test the shared bits 0x1, 0x2 and 0x4. No setter in this class
                // sets those bits, so in a Dirty write these attributes appear only once the bits
                // are set, for example by MarkDirty.
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only attributes are written only for the All option, so neither Dirty nor any
            // other option includes them.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & FLD_MASK0_NAME)) 
                        || (0 != 0))))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pnuosSupported", this.pnuosSupported);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & FLD_MASK0_POLICYOWNER)) 
                        || (0 != 0))))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & 0x2)) 
                        || (0 != 0))))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & 0x4)) 
                        || (0 != 0))))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("storageBiosMode", this.storageBiosMode);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("storagepid", this.storagepid);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("subOemId", this.subOemId);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & FLD_MASK0_SUBDEVICE)) 
                        || (0 != 0))))
            {
                w.WriteAttributeString("subdevice", XmlConvert.ToString(this.subdevice));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & FLD_MASK0_SUBVENDOR)) 
                        || (0 != 0))))
            {
                w.WriteAttributeString("subvendor", XmlConvert.ToString(this.subvendor));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & FLD_MASK0_VENDOR)) 
                        || (0 != 0))))
            {
                w.WriteAttributeString("vendor", XmlConvert.ToString(this.vendor));
            }
            // Extra attributes kept by LoadFromXml are written under the name
            // CoreUtils.FirstCharLower gives for each stored key. This is the counterpart of the
            // FirstCharUpper applied when they were stored. They share bit 0x8, so under Dirty
            // they go out together or not at all.
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (dirtyMask0 & 0x8)) 
                        || (0 != 0))))
            {
                foreach (string k in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]);
                }
            }
            // Children come after all attributes because XmlWriter throws
            // InvalidOperationException for an attribute written once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
// IsEmptyElement must be read before moving onto the attributes, because on an attribute node it
// reports false. The saved value later decides whether child content follows.
bool domElementEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child loaded below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names go to their backing fields. Any other name falls to
                    // default and is kept in xtraProperty under the key FirstCharUpper produces.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "device":
                            // XmlConvert.ToUInt32 throws for text such as "-1", "abc" or anything
                            // above 4294967295. The catch below then stores the raw text in
                            // xtraProperty, and device keeps its earlier value.
                            this.device = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "pnuosSupported":
                            this.pnuosSupported = r.Value;
                            break;
                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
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
                        case "storageBiosMode":
                            this.storageBiosMode = r.Value;
                            break;
                        case "storagepid":
                            this.storagepid = r.Value;
                            break;
                        case "subOemId":
                            this.subOemId = r.Value;
                            break;
                        case "subdevice":
                            this.subdevice = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "subvendor":
                            this.subvendor = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "vendor":
                            this.vendor = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // A failed conversion is not rethrown. The raw attribute text goes into the
                    // same xtraProperty store used for unknown names, and loading continues with
                    // the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
// A self-closing element has no content and no end tag to consume, so loading stops with the
// reader still positioned on the element's attributes.
if (domElementEmpty) return;
// Reading goes forward until the first EndElement, taken as this element's own closing tag. That
// holds provided each child's LoadFromXml consumes through its own end tag, as this method does.
// Text, comments and whitespace nodes are skipped.
while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return; 
                }
                if (r.NodeType == XmlNodeType.Element)
                {
 // ClassFactory picks the object from the element name. The child is added to the list before it
 // loads, so it stays attached even if its own loading throws.
 UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(uint vendor, uint device, uint subvendor, uint subdevice)
        {
            // The relative name is built in the same order as Meta's naming pattern: vendor 4096,
            // device 5, subvendor 0 and subdevice 1 give "ven-4096-dev-5-subven-0-subdev-1". This
            // method only formats the string; no instance's rn is changed.
            string methodResult = string.Format("ven-{0}-dev-{1}-subven-{2}-subdev-{3}", vendor.ToString(), device.ToString(), subvendor.ToString(), subdevice.ToString());
            return methodResult;
        }
        /// <summary>
        /// The static constructor runs once, before the first instance is created or any static
        /// member is used. So every Meta field and AccessPrivilege is assigned before other code
        /// can read them.
        /// </summary>
        static EquipmentStorageControllerConfig()
        {
            // The pattern limits descr to at most 256 characters drawn from letters, digits, space
            // and the listed punctuation. The first string array is empty here, while
            // PnuosSupportedMeta and PolicyOwnerMeta fill it with their named values.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            // Device, Vendor, Subvendor and Subdevice are the four entries given NamingProperty
            // access, the same four that MakeRn and the Meta naming pattern use.
            DeviceMeta = new UcsPropertyMeta("Device", "device", typeof(uint), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, ((uint)1 << 8), null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            // The pattern allows at most 16 characters from letters, digits, hyphen, dot, colon
            // and underscore. The Name setter does not check this.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            PnuosSupportedMeta = new UcsPropertyMeta("PnuosSupported", "pnuosSupported", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "false"
            , "no"
            , "true"
            , "yes"}
            , new string[] {
                            "0-4294967295"}
            );
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "local"
            , "pending-policy"
            , "policy"}
            , new string[] {
                            "0-4294967295"}
            );
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, ((uint)1 << 8), null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            // The sacl pattern accepts up to five comma-separated items from none, del, mod,
            // addchild and cascade, for example "del,mod,cascade". The status pattern below allows
            // up to four items from its own word list.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            // Because shifts bind tighter than OR, this mask argument is (1 << 1) | (1 << 2) | ...
            // | (1 << 8). That is bits 1 through 8, or 0x1FE, against 0x100 for Dn and Rn.
            StorageBiosModeMeta = new UcsPropertyMeta("StorageBiosMode", "storageBiosMode", typeof(string), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, ((uint)1 << ((int)(1)) | (int)(1 << 2) | (int)(1 << 3) | (int)(1 << 4) | (int)(1 << 5) | (int)(1 << 6) | (int)(1 << 7) | (int)(1 << 8)), null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            StoragepidMeta = new UcsPropertyMeta("Storagepid", "storagepid", typeof(string), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, ((uint)1 << ((int)(1)) | (int)(1 << 2) | (int)(1 << 3) | (int)(1 << 4) | (int)(1 << 5) | (int)(1 << 6) | (int)(1 << 7) | (int)(1 << 8)), null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            // The last array here holds "0-65535", where every other property in this class holds
            // "0-4294967295". Its single listed value matches SUB_OEM_ID_UNDEFINED.
            SubOemIdMeta = new UcsPropertyMeta("SubOemId", "subOemId", typeof(string), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "undefined"}
            , new string[] {
                            "0-65535"}
            );
            SubdeviceMeta = new UcsPropertyMeta("Subdevice", "subdevice", typeof(uint), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            SubvendorMeta = new UcsPropertyMeta("Subvendor", "subvendor", typeof(uint), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(uint), _VersionMeta.Version225a, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"}
            );
            // Meta ties the class to the XML name equipmentStorageControllerConfig, the naming
            // pattern that MakeRn fills, one listed type name, and all sixteen property metas.
            // ChildAction and IntId have no metadata entry.
            Meta = new UcsMoMeta("EquipmentStorageControllerConfig", "equipmentStorageControllerConfig", "ven-[Vendor]-dev-[Device]-subven-[Subvendor]-subdev-[Subdevice]", _VersionMeta.Version225a, UcsMoMeta.AccessType.NamingProperty, new string[] {
                        "EquipmentPciSlotSubOEMIdEntry"}
            , new string[] {
                        ""}
            , new UcsPropertyMeta[] {
                        DescrMeta, 
                        DeviceMeta, 
                        DnMeta, 
                        NameMeta, 
                        PnuosSupportedMeta, 
                        PolicyLevelMeta, 
                        PolicyOwnerMeta, 
                        RnMeta, 
                        SaclMeta, 
                        StatusMeta, 
                        StorageBiosModeMeta, 
                        StoragepidMeta, 
                        SubOemIdMeta, 
                        SubdeviceMeta, 
                        SubvendorMeta, 
                        VendorMeta}
            );
            AccessPrivilege = new string[] { "" };
        }
    }
}
