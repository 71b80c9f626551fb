/*
 * Holds one network element, named switch-A, switch-B or switch-NONE, as a managed object that
 * round-trips through XML. LoadFromXml copies the element's attributes straight into private
 * fields, then creates and loads a child object for each nested element. WriteXml writes the
 * fields back as a networkElement element. Each writable property sets its own bit in the
 * inherited dirtyMask0 when assigned, and a Dirty write uses those bits to send only the changed
 * attributes. Numeric attributes that fail to parse are kept as raw text in xtraProperty. The
 * static constructor builds the per-property metadata first and then the class metadata that
 * embeds it.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Id is the naming property, and MakeRn turns it into this object's rn.
    /// </summary>
    public class NetworkElement : FenvezoManagedObject
    {
        /// <summary>
        /// These are the allowed values of the enumerated properties, matching the value lists
        /// given to their metadata in the static constructor. No setter checks against them, so
        /// ForceEvac = "maybe" is stored and marked dirty as it is.
        /// </summary>
        public const string ADMIN_EVAC_STATE_DRAIN = "drain";
        public const string ADMIN_EVAC_STATE_FILL = "fill";
        public const string ADMIN_EVAC_STATE_UNKNOWN = "unknown";
        public const string ADMIN_INBAND_IF_STATE_DISABLE = "disable";
        public const string ADMIN_INBAND_IF_STATE_ENABLE = "enable";
        public const string FORCE_EVAC_FALSE = "false";
        public const string FORCE_EVAC_NO = "no";
        public const string FORCE_EVAC_TRUE = "true";
        public const string FORCE_EVAC_YES = "yes";
        /// <summary>
        /// MakeRn(ID_A) yields "switch-A", the rn form given in Meta.
        /// </summary>
        public const string ID_A = "A";
        public const string ID_B = "B";
        public const string ID_NONE = "NONE";
        public const string OPER_EVAC_STATE_DRAIN = "drain";
        public const string OPER_EVAC_STATE_FILL = "fill";
        public const string OPER_EVAC_STATE_UNKNOWN = "unknown";
        public const string OPERABILITY_DEPRECATED = "deprecated";
        public const string OPERABILITY_INOPERABLE = "inoperable";
        public const string OPERABILITY_OPERABLE = "operable";
        public const string OPERABILITY_REMOVED = "removed";
        public const string OPERABILITY_UNKNOWN = "unknown";
        public const string SHUTDOWN_FAN_REMOVEAL_FALSE = "false";
        public const string SHUTDOWN_FAN_REMOVEAL_NO = "no";
        public const string SHUTDOWN_FAN_REMOVEAL_TRUE = "true";
        public const string SHUTDOWN_FAN_REMOVEAL_YES = "yes";
        public const string THERMAL_LOWER_CRITICAL = "lower-critical";
        public const string THERMAL_LOWER_NON_CRITICAL = "lower-non-critical";
        public const string THERMAL_LOWER_NON_RECOVERABLE = "lower-non-recoverable";
        public const string THERMAL_NOT_SUPPORTED = "not-supported";
        public const string THERMAL_OK = "ok";
        public const string THERMAL_UNKNOWN = "unknown";
        public const string THERMAL_UPPER_CRITICAL = "upper-critical";
        public const string THERMAL_UPPER_NON_CRITICAL = "upper-non-critical";
        public const string THERMAL_UPPER_NON_RECOVERABLE = "upper-non-recoverable";
        /// <summary>
        /// These are the dirty bits for dirtyMask0, one per settable property. WriteXml uses the
        /// literals 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties, so the named
        /// bits start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_ADMINEVACSTATE = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_FORCEEVAC = 0x40;
        private const uint FLD_MASK0_ID = 0x80;
        private const uint FLD_MASK0_OOBIFGW = 0x100;
        private const uint FLD_MASK0_OOBIFIP = 0x200;
        private const uint FLD_MASK0_OOBIFMASK = 0x400;
        /// <summary>
        /// This is the union of the eleven bits 0x1 through 0x400, since 0x7ff is 2^11 - 1. A
        /// further dirty bit would need 0x800 and a wider mask.
        /// </summary>
        private const uint FLD_MASK0 = 0x7ff;
        /// <summary>
        /// The static constructor assigns each of these once. They are complete before any instance
        /// or static member is used.
        /// </summary>
        public static readonly UcsPropertyMeta AdminEvacStateMeta;
        public static readonly UcsPropertyMeta AdminInbandIfStateMeta;
        public static readonly UcsPropertyMeta DiffMemoryMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta ExpectedMemoryMeta;
        public static readonly UcsPropertyMeta ForceEvacMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta InbandIfGwMeta;
        public static readonly UcsPropertyMeta InbandIfIpMeta;
        public static readonly UcsPropertyMeta InbandIfMaskMeta;
        public static readonly UcsPropertyMeta InbandIfVnetMeta;
        public static readonly UcsPropertyMeta InventoryStatusMeta;
        public static readonly UcsPropertyMeta MinActiveFanMeta;
        public static readonly UcsPropertyMeta ModelMeta;
        public static readonly UcsPropertyMeta OobIfGwMeta;
        public static readonly UcsPropertyMeta OobIfIpMeta;
        public static readonly UcsPropertyMeta OobIfMacMeta;
        public static readonly UcsPropertyMeta OobIfMaskMeta;
        public static readonly UcsPropertyMeta OperEvacStateMeta;
        public static readonly UcsPropertyMeta OperabilityMeta;
        public static readonly UcsPropertyMeta RevisionMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SerialMeta;
        public static readonly UcsPropertyMeta ShutdownFanRemovealMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta ThermalMeta;
        public static readonly UcsPropertyMeta TotalMemoryMeta;
        public static readonly UcsPropertyMeta VendorMeta;
        /// <summary>
        /// The class-level metadata is built last, because it embeds the property metas above in
        /// its array.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// LoadFromXml fills these backing fields directly and bypasses the setters, so loading
        /// sets no dirty bits. A field whose property has only a getter changes only by loading.
        /// </summary>
        private string adminEvacState;
        private string adminInbandIfState;
        private string childAction;
        private System.UInt32 diffMemory;
        private System.UInt32 expectedMemory;
        /// <summary>
        /// fltAggr is loaded as UInt64 and written only under All. It has no entry in Meta's
        /// property list.
        /// </summary>
        private ulong fltAggr;
        private string forceEvac;
        private string id;
        private string inbandIfGw;
        private string inbandIfIp;
        private string inbandIfMask;
        private System.UInt32 inbandIfVnet;
        private string inventoryStatus;
        private System.UInt16 minActiveFan;
        private string model;
        private string oobIfGw;
        private string oobIfIp;
        private string oobIfMac;
        private string oobIfMask;
        private string operEvacState;
        private string operability;
        private string revision;
        private string sacl;
        private string serial;
        private string shutdownFanRemoveal;
        private string thermal;
        private System.UInt32 totalMemory;
        private string vendor;
        /// <summary>
        /// These are the same two privileges passed to Meta, but in a separate array, so editing
        /// one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "admin",
            "ext-lan-config"};

        /// <summary>
        /// Sets every bit at once, so the next Dirty write includes all settable attributes, dn,
        /// rn, status and any extra properties. Assigning rather than OR-ing gives the same result,
        /// because 0x7ff already covers every bit this class tests.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Assigning this sets 0x10 even when the value is unchanged, so an assignment of the same
        /// value is still sent by a Dirty write.
        /// </summary>
        public string AdminEvacState
        {
            get
            {
                return this.adminEvacState;
            }
            set
            {
                
                this.dirtyMask0 |= FLD_MASK0_ADMINEVACSTATE;
                this.adminEvacState = value;
            }
        }

        /// <summary>
        /// This is read-only, with no setter and no dirty bit. It is filled only by LoadFromXml and
        /// written only under All.
        /// </summary>
        public string AdminInbandIfState
        {
            get
            {
                return this.adminInbandIfState;
            }
        }

        /// <summary>
        /// The setter is open only to the assembly and to subclasses. It flags 0x20 so a Dirty
        /// write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// If diffMemory holds non-numeric or out-of-range text on load, this keeps its prior
        /// value, 0 on a new instance, and the raw text goes to xtraProperty.
        /// </summary>
        public System.UInt32 DiffMemory
        {
            get
            {
                return this.diffMemory;
            }
        }

        public System.UInt32 ExpectedMemory
        {
            get
            {
                return this.expectedMemory;
            }
        }

        /// <summary>
        /// This is read-only and 64-bit. Bad text on load leaves it unchanged and stores the raw
        /// value in xtraProperty.
        /// </summary>
        protected internal ulong FltAggr
        {
            get
            {
                return this.fltAggr;
            }
        }

        public string ForceEvac
        {
            get
            {
                return this.forceEvac;
            }
            set
            {
                
                this.dirtyMask0 |= FLD_MASK0_FORCEEVAC;
                this.forceEvac = value;
            }
        }

        /// <summary>
        /// Setting Id flags 0x80 but does not recompute dn or rn. MakeRn gives the rn that matches
        /// a given id.
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }

        public string InbandIfGw
        {
            get
            {
                return this.inbandIfGw;
            }
        }

        public string InbandIfIp
        {
            get
            {
                return this.inbandIfIp;
            }
        }

        public string InbandIfMask
        {
            get
            {
                return this.inbandIfMask;
            }
        }

        /// <summary>
        /// Its metadata range is 0-4090, but loading accepts any UInt32 value.
        /// </summary>
        public System.UInt32 InbandIfVnet
        {
            get
            {
                return this.inbandIfVnet;
            }
        }

        public string InventoryStatus
        {
            get
            {
                return this.inventoryStatus;
            }
        }

        /// <summary>
        /// This is UInt16, so a loaded value above 65535 overflows and ends up in xtraProperty.
        /// </summary>
        public System.UInt16 MinActiveFan
        {
            get
            {
                return this.minActiveFan;
            }
        }

        public string Model
        {
            get
            {
                return this.model;
            }
        }

        /// <summary>
        /// OobIfGw, OobIfIp and OobIfMask are the only address properties with setters. Each has
        /// its own bit, so a Dirty write sends only the ones assigned.
        /// </summary>
        public string OobIfGw
        {
            get
            {
                return this.oobIfGw;
            }
            set
            {
                
                this.dirtyMask0 |= FLD_MASK0_OOBIFGW;
                this.oobIfGw = value;
            }
        }

        public string OobIfIp
        {
            get
            {
                return this.oobIfIp;
            }
            set
            {
                
                this.dirtyMask0 |= FLD_MASK0_OOBIFIP;
                this.oobIfIp = value;
            }
        }

        public string OobIfMac
        {
            get
            {
                return this.oobIfMac;
            }
        }

        public string OobIfMask
        {
            get
            {
                return this.oobIfMask;
            }
            set
            {
                
                this.dirtyMask0 |= FLD_MASK0_OOBIFMASK;
                this.oobIfMask = value;
            }
        }

        public string OperEvacState
        {
            get
            {
                return this.operEvacState;
            }
        }

        public string Operability
        {
            get
            {
                return this.operability;
            }
        }

        public string Revision
        {
            get
            {
                return this.revision;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Serial
        {
            get
            {
                return this.serial;
            }
        }

        public string ShutdownFanRemoveal
        {
            get
            {
                return this.shutdownFanRemoveal;
            }
        }

        public string Thermal
        {
            get
            {
                return this.thermal;
            }
        }

        public System.UInt32 TotalMemory
        {
            get
            {
                return this.totalMemory;
            }
        }

        public string Vendor
        {
            get
            {
                return this.vendor;
            }
        }

        /// <summary>
        /// Appends without checking for duplicates. The cast throws InvalidCastException if mo is
        /// not a UcsBase. WriteXml emits children inside this element through childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses networkElement as the element name, the same XML name given in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "networkElement", option);
        }

        /// <summary>
        /// Attributes are written in a fixed alphabetical order. Settable ones, and dn, rn and
        /// status, appear under any option other than Dirty; under Dirty each appears only if its
        /// bit is set. Read-only ones appear only under All. For example, if only OobIfIp was
        /// assigned, a Dirty write emits just an oobIfIp attribute, then whatever childWriteXml
        /// adds.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing, not even an empty element. Its children
            // are skipped too, since childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // All attributes must come before childWriteXml, because XmlWriter cannot add
            // attributes to an element once its content has started.
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_ADMINEVACSTATE))
            {
                w.WriteAttributeString("adminEvacState", this.adminEvacState);
            }
            // Read-only attributes like this one are left out under Dirty and under every option
            // other than All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminInbandIfState", this.adminInbandIfState);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Numeric fields go through XmlConvert, so they are written in invariant form, for
                // example 4096 as "4096".
                w.WriteAttributeString("diffMemory", System.Xml.XmlConvert.ToString(this.diffMemory));
            }
            // 0x1 is the dn bit. In this class only MarkDirty sets it.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x0001))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("expectedMemory", System.Xml.XmlConvert.ToString(this.expectedMemory));
            }
            if (option == WriteXmlOption.All)
            {
                // The value is 64-bit, so all of ulong is written without truncation.
                w.WriteAttributeString("fltAggr", System.Xml.XmlConvert.ToString(this.fltAggr));
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_FORCEEVAC))
            {
                w.WriteAttributeString("forceEvac", this.forceEvac);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_ID))
            {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("inbandIfGw", this.inbandIfGw);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("inbandIfIp", this.inbandIfIp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("inbandIfMask", this.inbandIfMask);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("inbandIfVnet", System.Xml.XmlConvert.ToString(this.inbandIfVnet));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("inventoryStatus", this.inventoryStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minActiveFan", System.Xml.XmlConvert.ToString(this.minActiveFan));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("model", this.model);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_OOBIFGW))
            {
                w.WriteAttributeString("oobIfGw", this.oobIfGw);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_OOBIFIP))
            {
                w.WriteAttributeString("oobIfIp", this.oobIfIp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("oobIfMac", this.oobIfMac);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_OOBIFMASK))
            {
                w.WriteAttributeString("oobIfMask", this.oobIfMask);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operEvacState", this.operEvacState);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operability", this.operability);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("revision", this.revision);
            }
            // 0x2 is the rn bit. In this class only MarkDirty sets it.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x0002))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("serial", this.serial);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("shutdownFanRemoveal", this.shutdownFanRemoveal);
            }
            // 0x4 is the status bit and gates status the same way as dn and rn.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x0004))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("thermal", this.thermal);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalMemory", System.Xml.XmlConvert.ToString(this.totalMemory));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // 0x8 gates the extra attributes as a group, so under Dirty they are written all or
            // none.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x0008))
            {
                foreach (var prop in this.xtraProperty.Keys)
                {
                    // Keys were stored through FirstCharUpper on load and pass through
                    // FirstCharLower here before being written.
                    string name = CoreUtils.FirstCharLower(prop);
                    // Numeric attributes kept here after a failed parse are already written from
                    // their fields under All.
                    if (option == WriteXmlOption.All && (name == "diffMemory" || name == "expectedMemory" || name == "fltAggr" || name == "inbandIfVnet" || name == "minActiveFan" || name == "totalMemory"))
                    {
                        // For example, totalMemory="12x" fails ToUInt32 on load, so the field
                        // stays 0 and "TotalMemory" with "12x" lands in xtraProperty. Under All
                        // the field is written as "0" and this entry is skipped, so no second
                        // totalMemory attribute appears. Under Dirty with 0x8 set, the raw "12x"
                        // is written instead.
                        continue;
                    }
                    w.WriteAttributeString(name, this.xtraProperty[prop]);
                }
            }
            // Children are written after every attribute and inside this element, and the same
            // option is passed on.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element. It reads all attributes
        /// first, then, for a non-empty element, child elements up to this element's end tag. It
        /// does not touch dirtyMask0.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement reports false, so a self-closing element would then look as if it had
            // children.
            bool hasChildren = !r.IsEmptyElement;
            // The handle is stored here and passed unchanged to every child's load.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // The XmlConvert calls throw FormatException for non-numeric text and
                // OverflowException for out-of-range values. Either way the field keeps its prior
                // value, and the catch below keeps the attribute's raw text.
                try
                {
                    switch (r.Name)
                    {
                        case "adminEvacState":
                            this.adminEvacState = r.Value;
                            break;
                        case "adminInbandIfState":
                            this.adminInbandIfState = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "diffMemory":
                            // For example, "-1" or "4294967296" both fall outside UInt32 and go to
                            // the catch.
                            this.diffMemory = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "expectedMemory":
                            this.expectedMemory = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "fltAggr":
                            this.fltAggr = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forceEvac":
                            this.forceEvac = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "inbandIfGw":
                            this.inbandIfGw = r.Value;
                            break;
                        case "inbandIfIp":
                            this.inbandIfIp = r.Value;
                            break;
                        case "inbandIfMask":
                            this.inbandIfMask = r.Value;
                            break;
                        case "inbandIfVnet":
                            this.inbandIfVnet = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "inventoryStatus":
                            this.inventoryStatus = r.Value;
                            break;
                        case "minActiveFan":
                            // For example, minActiveFan="70000" exceeds 65535 and overflows, so it
                            // is kept in xtraProperty and the field is left unchanged.
                            this.minActiveFan = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "oobIfGw":
                            this.oobIfGw = r.Value;
                            break;
                        case "oobIfIp":
                            this.oobIfIp = r.Value;
                            break;
                        case "oobIfMac":
                            this.oobIfMac = r.Value;
                            break;
                        case "oobIfMask":
                            this.oobIfMask = r.Value;
                            break;
                        case "operEvacState":
                            this.operEvacState = r.Value;
                            break;
                        case "operability":
                            this.operability = r.Value;
                            break;
                        case "revision":
                            this.revision = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "serial":
                            this.serial = r.Value;
                            break;
                        case "shutdownFanRemoveal":
                            this.shutdownFanRemoveal = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "thermal":
                            this.thermal = r.Value;
                            break;
                        case "totalMemory":
                            this.totalMemory = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            // Attributes with no matching field are kept under a key made by
                            // FirstCharUpper. WriteXml writes them back under any option other
                            // than Dirty, or under Dirty when 0x8 is set.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    // The key is built the same way as in the default branch, so WriteXml can
                    // match numeric names when it skips duplicates under All.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // For a self-closing element there is nothing more to read, and the reader is left on
            // the last attribute it visited.
            if (!hasChildren)
            {
                return;
            }
            // The first Read leaves the attribute position. Text, whitespace and comment nodes are
            // passed over, since only Element and EndElement are acted on.
            while (r.Read())
            {
                // Returns on the first end tag seen, which is this element's own as long as each
                // child's loader stops on its own end tag, as this one does. The reader is left on
                // that end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                { 
                    // The element name selects the class. The child is added before it loads, so
                    // the list keeps document order even if its load throws partway.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
                
            }
        }

        /// <summary>
        /// Builds the rn from an id in the form Meta gives as switch-[Id]. MakeRn("B") returns
        /// "switch-B", and a null id gives "switch-".
        /// </summary>
        public static string MakeRn(string id)
        {
            return string.Format("switch-{0}",id);
        }

        /// <summary>
        /// This runs once, before the class is first used. Each UcsPropertyMeta receives the C#
        /// property name, the XML attribute name, the value type, a version constant, an access
        /// kind, three further arguments (the third is a pattern or null), the allowed values and a
        /// range string. The property metas are created before Meta so that Meta's array holds
        /// built objects rather than nulls.
        /// </summary>
        static NetworkElement()
        {
            // AdminEvacState, ForceEvac, OobIfGw, OobIfIp, OobIfMask and Status are marked
            // ReadWrite. The first five have setters in this class, and status has a dirty bit.
            AdminEvacStateMeta = new UcsPropertyMeta("AdminEvacState", "adminEvacState", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "drain", "fill", "unknown", }, new string[] { "0-4294967295",});
            AdminInbandIfStateMeta = new UcsPropertyMeta("AdminInbandIfState", "adminInbandIfState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "disable", "enable", }, new string[] { "0-4294967295",});
            DiffMemoryMeta = new UcsPropertyMeta("DiffMemory", "diffMemory", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_OOBIFGW, null, new string[] {  }, new string[] { "0-4294967295",});
            ExpectedMemoryMeta = new UcsPropertyMeta("ExpectedMemory", "expectedMemory", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",});
            ForceEvacMeta = new UcsPropertyMeta("ForceEvac", "forceEvac", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "false", "no", "true", "yes", }, new string[] { "0-4294967295",});
            // Id is the only Naming property, and its allowed values are exactly ID_A, ID_B and
            // ID_NONE.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "A", "B", "NONE", }, new string[] { "0-4294967295",});
            // The address properties share a pattern of four dot-separated groups of one to three
            // digits, for example 10.0.0.1.
            InbandIfGwMeta = new UcsPropertyMeta("InbandIfGw", "inbandIfGw", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_OOBIFGW, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] { "0-4294967295",});
            InbandIfIpMeta = new UcsPropertyMeta("InbandIfIp", "inbandIfIp", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_OOBIFGW, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] { "0-4294967295",});
            InbandIfMaskMeta = new UcsPropertyMeta("InbandIfMask", "inbandIfMask", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_OOBIFGW, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] { "0-4294967295",});
            // The range here is 0-4090, and MinActiveFan's is 0-65535, instead of the full UInt32
            // range used by most other entries. Nothing in this class checks either range on load.
            InbandIfVnetMeta = new UcsPropertyMeta("InbandIfVnet", "inbandIfVnet", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4090",});
            // This is a comma-separated list of up to fourteen tokens from the given set, for
            // example "switch-fru,card-inventory". Every part of the pattern is optional, so it
            // also matches an empty string.
            InventoryStatusMeta = new UcsPropertyMeta("InventoryStatus", "inventoryStatus", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|up|remote-eth-port-inventory|fc-pc-inventory|fc-port-inventory|switch-fru|vlan-comp-grp-inventory|switch-inventory|vlan-port-count|mgmt-port-inventory|card-inventory|xcvr-inventory|eth-pc-inventory|eth-port-inventory),){0,13}(defaultValue|up|remote-eth-port-inventory|fc-pc-inventory|fc-port-inventory|switch-fru|vlan-comp-grp-inventory|switch-inventory|vlan-port-count|mgmt-port-inventory|card-inventory|xcvr-inventory|eth-pc-inventory|eth-port-inventory){0,1}", new string[] {  }, new string[] { "0-4294967295",});
            MinActiveFanMeta = new UcsPropertyMeta("MinActiveFan", "minActiveFan", typeof(ushort), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-65535",});
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295",});
            OobIfGwMeta = new UcsPropertyMeta("OobIfGw", "oobIfGw", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, FLD_MASK0_OOBIFGW, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] { "0-4294967295",});
            OobIfIpMeta = new UcsPropertyMeta("OobIfIp", "oobIfIp", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, FLD_MASK0_OOBIFGW, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] { "0-4294967295",});
            // Matches six colon-separated hex pairs such as 0A:1B:2C:3D:4E:5F, or the single value
            // 0.
            OobIfMacMeta = new UcsPropertyMeta("OobIfMac", "oobIfMac", typeof(string), _VersionMeta.Version226a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {  }, new string[] { "0-4294967295",});
            OobIfMaskMeta = new UcsPropertyMeta("OobIfMask", "oobIfMask", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, FLD_MASK0_OOBIFGW, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] { "0-4294967295",});
            OperEvacStateMeta = new UcsPropertyMeta("OperEvacState", "operEvacState", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "drain", "fill", "unknown", }, new string[] { "0-4294967295",});
            OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "deprecated", "inoperable", "operable", "removed", "unknown", }, new string[] { "0-4294967295",});
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295",});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_OOBIFGW, null, new string[] {  }, new string[] { "0-4294967295",});
            // A comma-separated list of up to five of none, del, mod, addchild and cascade, for
            // example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295",});
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295",});
            ShutdownFanRemovealMeta = new UcsPropertyMeta("ShutdownFanRemoveal", "shutdownFanRemoveal", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes", }, new string[] { "0-4294967295",});
            // A comma-separated list of up to four of removed, created, modified and deleted, for
            // example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295",});
            ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "lower-critical", "lower-non-critical", "lower-non-recoverable", "not-supported", "ok", "unknown", "upper-critical", "upper-non-critical", "upper-non-recoverable", }, new string[] { "0-4294967295",});
            TotalMemoryMeta = new UcsPropertyMeta("TotalMemory", "totalMemory", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",});
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295",});

            // The XML name matches WriteXml's element name, and the rn form matches MakeRn. Then
            // come the child class names, the same two privileges as AccessPrivilege, and the 29
            // property metas. childAction and fltAggr are serialized but have no entry here.
            Meta = new UcsMoMeta("NetworkElement", "networkElement", "switch-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { "EquipmentFan", "EquipmentFanModule", "EquipmentLocatorLed", "EquipmentPsu", "EquipmentSwitchCard", "ExtmgmtIf", "FaultInst", "FirmwareStatus", "MgmtController", "MgmtHealthStatus", "MgmtIPv6IfConfig", "MgmtMgmtDbState", "NetworkLanNeighbors", "NetworkLldpNeighbors", "NetworkOperLevel", "NetworkSanNeighbors", "NfsMountInst", "PowerBudget", "StorageItem", "SwAccessDomain", "SwCardEnvStats", "SwEnvStats", "SwEthLanBorder", "SwEthLanFlowMon", "SwEthLanMon", "SwExtUtility", "SwFabricZoneNs", "SwFcSanBorder", "SwFcSanMon", "SwPhys", "SwSystemStats", "SwUtilityDomain", "SwVlanPortNs", }, new string[] {"admin", "ext-lan-config", }, new[]
            {
                AdminEvacStateMeta, AdminInbandIfStateMeta, DiffMemoryMeta, DnMeta, ExpectedMemoryMeta, ForceEvacMeta, IdMeta, InbandIfGwMeta, InbandIfIpMeta, InbandIfMaskMeta, InbandIfVnetMeta, InventoryStatusMeta, MinActiveFanMeta, ModelMeta, OobIfGwMeta, OobIfIpMeta, OobIfMacMeta, OobIfMaskMeta, OperEvacStateMeta, OperabilityMeta, RevisionMeta, RnMeta, SaclMeta, SerialMeta, ShutdownFanRemovealMeta, StatusMeta, ThermalMeta, TotalMemoryMeta, VendorMeta, 
            });

        }

    }

}
