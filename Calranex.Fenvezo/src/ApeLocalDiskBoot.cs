/*
 * Represents a local-disk boot entry and converts it to and from an XML element named
 * "apeLocalDiskBoot". The static constructor registers metadata for each property and for the
 * class, including the relative-name pattern that MakeRn also builds. Writable properties set
 * their own bit in dirtyMask0 when assigned, so WriteXml with the Dirty option emits only changed
 * attributes. LoadFromXml assigns fields directly, so loading sets no dirty bits. It stores
 * unknown or unparseable attributes in xtraProperty, then loads nested elements as child objects.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.XPath;
    using Calranex.Ucs.Core;
    using Calranex.Ucs;


    public class ApeLocalDiskBoot : FenvezoManagedObject
    {
        /// <summary>
        /// "N/A" is the only named value listed for chassisId; its metadata also gives the numeric
        /// range "0-255".
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";
        /// <summary>
        /// Four spellings are listed for the host-agent flag. The property returns whatever string
        /// was loaded, without normalising it to true or false.
        /// </summary>
        public const string IS_HOST_AGENT_PRESENT_FALSE = "false";
        public const string IS_HOST_AGENT_PRESENT_NO = "no";
        public const string IS_HOST_AGENT_PRESENT_TRUE = "true";
        public const string IS_HOST_AGENT_PRESENT_YES = "yes";
        /// <summary>
        /// "unspecified" is the only named value listed for targetLun; any other string is stored
        /// and written as given.
        /// </summary>
        public const string TARGET_LUN_UNSPECIFIED = "unspecified";
        /// <summary>
        /// These are the values listed for TypeMeta. Type is read-only here and is filled only by
        /// LoadFromXml.
        /// </summary>
        public const string TYPE_LINUX = "Linux";
        public const string TYPE_PNU_OS = "PnuOS";
        public const string TYPE_SOLARIS = "Solaris";
        public const string TYPE_VMWARE_ESX = "VMWareESX";
        public const string TYPE_WINDOWS = "Windows";
        public const string TYPE_UNSPECIFIED = "unspecified";
        /// <summary>
        /// These bits start at 0x10 because WriteXml reads the low four bits as dn (0x1), rn (0x2),
        /// status (0x4) and extra attributes (0x8).
        /// </summary>
        private const uint FLD_MASK0_CHASSISID = 0x10U;
        private const uint FLD_MASK0_CHILDACTION = 0x20U;
        private const uint FLD_MASK0_SLOTID = 0x40U;
        private const uint FLD_MASK0_TARGETLUN = 0x80U;
        /// <summary>
        /// 0xff is the union of all eight bits, the four low shared bits plus the four declared
        /// above; MarkDirty assigns it.
        /// </summary>
        private const uint FLD_MASK0 = 0xffU;

        /// <summary>
        /// Each of these is assigned once in the static constructor and is the same object that is
        /// passed to Meta.
        /// </summary>
        public static readonly UcsPropertyMeta ChassisIdMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta HostnameMeta;
        public static readonly UcsPropertyMeta IsHostAgentPresentMeta;
        public static readonly UcsPropertyMeta KernelNameMeta;
        public static readonly UcsPropertyMeta KernelReleaseMeta;
        public static readonly UcsPropertyMeta KernelVersionMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SlotIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TargetLunMeta;
        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// This holds the same single privilege that is passed to Meta. The array is public and
        /// mutable.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// These are backing fields. LoadFromXml writes them directly, bypassing the setters, so a
        /// freshly loaded object has no dirty bits set by this class.
        /// </summary>
        private string chassisId;
        private string childAction;
        private string hostname;
        private string isHostAgentPresent;
        private string kernelName;
        private string kernelRelease;
        private string kernelVersion;
        private string name;
        private string sacl;
        private uint slotId;
        private string targetLun;
        private string type;

        #region Constructor

        /// <summary>
        /// ChassisId and SlotId use Naming access; they are the two values that fill the pattern
        /// "localdiskboot-[ChassisId]-[SlotId]" given to Meta below.
        /// </summary>
        static ApeLocalDiskBoot()
        {
            ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {CHASSIS_ID_N_A}, new string[] {"0-255"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            HostnameMeta = new UcsPropertyMeta("Hostname", "hostname", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            IsHostAgentPresentMeta = new UcsPropertyMeta("IsHostAgentPresent", "isHostAgentPresent", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IS_HOST_AGENT_PRESENT_FALSE, IS_HOST_AGENT_PRESENT_NO, IS_HOST_AGENT_PRESENT_TRUE, IS_HOST_AGENT_PRESENT_YES}, new string[] {"0-4294967295"});

            KernelNameMeta = new UcsPropertyMeta("KernelName", "kernelName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            KernelReleaseMeta = new UcsPropertyMeta("KernelRelease", "kernelRelease", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            KernelVersionMeta = new UcsPropertyMeta("KernelVersion", "kernelVersion", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

            // Sacl is registered with a later version constant than the other properties. Its
            // pattern allows up to five comma-separated words from the listed set, for example
            // "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            // Status is ReadWrite; its pattern allows up to four comma-separated words such as
            // "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            TargetLunMeta = new UcsPropertyMeta("TargetLun", "targetLun", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {TARGET_LUN_UNSPECIFIED}, new string[] {"0-4294967295"});

            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {TYPE_LINUX, TYPE_PNU_OS, TYPE_SOLARIS, TYPE_VMWARE_ESX, TYPE_WINDOWS, TYPE_UNSPECIFIED}, new string[] {"0-4294967295"});

            // The empty first array means Meta names no child classes, whereas ApeManager lists
            // this class among its own.
            Meta = new UcsMoMeta("ApeLocalDiskBoot", "apeLocalDiskBoot", "localdiskboot-[ChassisId]-[SlotId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {ChassisIdMeta, DnMeta, HostnameMeta, IsHostAgentPresentMeta, KernelNameMeta, KernelReleaseMeta, KernelVersionMeta, NameMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta, TargetLunMeta, TypeMeta});
        }

        #endregion

        #region Constructor

        public ApeLocalDiskBoot()
        {}

        #endregion
    
        #region Property

        /// <summary>
        /// Setting the whole mask makes the next Dirty write emit every attribute gated on a dirty
        /// bit. The read-only attributes stay out because they are written only under
        /// WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
    
        #region CustomMark

        /// <summary>
        /// The setter ORs in its bit and keeps the others. The value is not checked against
        /// ChassisIdMeta.
        /// </summary>
        public string ChassisId
        {
            get
            {
                return this.chassisId;
            }
    
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHASSISID;
                this.chassisId = value;
            }
        }
    
        /// <summary>
        /// ChildAction has its own dirty bit, 0x20, and is written by WriteXml under the same rule
        /// as the other bit-gated attributes.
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
    
        public string Hostname
        {
            get
            {
                return this.hostname;
            }
        }
    
        public string IsHostAgentPresent
        {
            get
            {
                return this.isHostAgentPresent;
            }
        }
    
        public string KernelName
        {
            get
            {
                return this.kernelName;
            }
        }
    
        public string KernelRelease
        {
            get
            {
                return this.kernelRelease;
            }
        }
    
        public string KernelVersion
        {
            get
            {
                return this.kernelVersion;
            }
        }
    
        public string Name
        {
            get
            {
                return this.name;
            }
        }
    
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
    
        /// <summary>
        /// The slot number is a uint, so it covers the whole "0-4294967295" range in SlotIdMeta.
        /// </summary>
        public uint SlotId
        {
            get
            {
                return this.slotId;
            }
    
            set
            {
                this.dirtyMask0 |= FLD_MASK0_SLOTID;
                this.slotId = value;
            }
        }
    
        /// <summary>
        /// Assigning TargetLun marks bit 0x80, so a Dirty write includes targetLun even if the
        /// value is unchanged.
        /// </summary>
        public string TargetLun
        {
            get
            {
                return this.targetLun;
            }
    
            set
            {
                this.dirtyMask0 |= FLD_MASK0_TARGETLUN;
                this.targetLun = value;
            }
        }
    
        public string Type
        {
            get
            {
                return this.type;
            }
        }

        #endregion

        #endregion

        #region Methods

        #region XML

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
    
        /// <summary>
        /// This passes the fixed element name to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "apeLocalDiskBoot", option);
        }
    
        /// <summary>
        /// Under Dirty, an attribute is written only when its bit is set; under any other option,
        /// every bit-gated attribute is written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // For a Dirty write of an unchanged object, this returns before any start tag, so no
            // element at all appears in the output.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                // do nothing
                return;
            } 
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHASSISID) != 0))
            {
                w.WriteAttributeString("chassisId", this.chassisId);
            }
    
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
    
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1U) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
    
            // Hostname, isHostAgentPresent, kernel fields, name, sacl and type are written only
            // for WriteXmlOption.All, never for a Dirty write, whatever the mask holds.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("hostname", this.hostname);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isHostAgentPresent", this.isHostAgentPresent);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelName", this.kernelName);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelRelease", this.kernelRelease);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("kernelVersion", this.kernelVersion);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
    
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2U) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
    
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_SLOTID) != 0))
            {
                // XmlConvert gives culture-invariant digits, so slot 42 is written as "42" and
                // LoadFromXml can parse it back.
                w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
            }
    
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4U) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
    
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TARGETLUN) != 0))
            {
                w.WriteAttributeString("targetLun", this.targetLun);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
    
            // Extra attributes are keyed with the first letter upper-cased on load and lowered
            // here, so "fooBar" read in as "FooBar" is written back as "fooBar".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8U) != 0))
            {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written before the end tag, so they appear nested inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is read before moving onto the attributes, because once the reader is
            // on an attribute node it no longer reports the element's emptiness.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "chassisId":
                            this.chassisId = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "hostname":
                            this.hostname = r.Value;
                            break;
                        case "isHostAgentPresent":
                            this.isHostAgentPresent = r.Value;
                            break;
                        case "kernelName":
                            this.kernelName = r.Value;
                            break;
                        case "kernelRelease":
                            this.kernelRelease = r.Value;
                            break;
                        case "kernelVersion":
                            this.kernelVersion = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "slotId":
                            // XmlConvert.ToUInt32 throws for text such as "abc", "-1" or
                            // "4294967296". The catch below then keeps the raw text under
                            // "SlotId", and slotId keeps its prior value.
                            this.slotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "targetLun":
                            this.targetLun = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;

                        default:
                            // Attribute names this class does not know are kept so that WriteXml
                            // can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Only a failed conversion reaches this catch; it stores the attribute as an
                    // extra property instead of aborting the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
           }

            // A self-closing element has no content, and reading on from here would consume the
            // parent's following nodes.
            if (isEmpty)
            {
                return;
            }
             
            // Children loaded by this same pattern consume their own end tag, so the first
            // EndElement seen here closes this element.
            while (r.Read())
            {
                if (XmlNodeType.EndElement == r.NodeType)
                {
                    return;
                }
                else if (XmlNodeType.Element == r.NodeType)
                {
                    // The object type comes from the element name, and it is added before loading
                    // so the child is attached even if its load stops early.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #region IsValidName

        /// <summary>
        /// This matches the rn pattern in Meta; for example, MakeRn("1", 3) returns
        /// "localdiskboot-1-3".
        /// </summary>
        public static string MakeRn(string chassisId, uint slotId)
        {
            return string.Format("localdiskboot-{0}-{1}", chassisId, slotId.ToString());
        }

        #endregion

        #endregion
    }
}
