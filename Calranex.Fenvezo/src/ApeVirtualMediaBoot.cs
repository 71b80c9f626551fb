/*
 * Represents one virtual-media boot record, addressed by a chassis id and a slot id, and moves it
 * between objects and XML. LoadFromXml copies an element's attributes into fields and keeps
 * unknown or unparsable ones in xtraProperty. It then builds a child for each nested element
 * through ClassFactory, and each child parses its own subtree. The setters on ChassisId, SlotId
 * and ChildAction raise bits in the shared dirtyMask0, and in DirtyOnly mode WriteXml reads those
 * bits to pick which attributes to emit. The other properties have no setters and are filled only
 * by loading.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ApeVirtualMediaBoot : FenvezoManagedObject
    {
        /// <summary>
        /// Passed to ChassisIdMeta together with the range string 0-255; chassisId is kept as a
        /// string so that it can hold this non-numeric value as well as a number.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";
        
        /// <summary>
        /// The four IS_HOST_AGENT_PRESENT values are passed to IsHostAgentPresentMeta. LoadFromXml
        /// stores whatever string arrives without checking it against them, and both a true and a
        /// yes spelling exist, so a test for a present agent must accept both.
        /// </summary>
        public const string IS_HOST_AGENT_PRESENT_FALSE = "false";
        
        public const string IS_HOST_AGENT_PRESENT_NO = "no";
        
        public const string IS_HOST_AGENT_PRESENT_TRUE = "true";
        
        public const string IS_HOST_AGENT_PRESENT_YES = "yes";
        
        /// <summary>
        /// The TYPE_ constants are passed to TypeMeta. The Type property returns the raw loaded
        /// string, which is never matched against this set.
        /// </summary>
        public const string TYPE_LINUX = "Linux";
        
        public const string TYPE_PNU_OS = "PnuOS";
        
        public const string TYPE_SOLARIS = "Solaris";
        
        public const string TYPE_VMWARE_ESX = "VMWareESX";
        
        public const string TYPE_WINDOWS = "Windows";
        
        public const string TYPE_UNSPECIFIED = "unspecified";

        /// <summary>
        /// The three attributes that can be changed here use bits 4, 5 and 6 (values 16, 32 and
        /// 64). The DN, RN, status and extra-property masks combined below are not declared in this
        /// class.
        /// </summary>
        private const uint FLD_MASK0_CHASSISID = (uint) 1 << 4;
        
        private const uint FLD_MASK0_CHILDACTION = (uint) 1 << 5;
        
        private const uint FLD_MASK0_SLOTID = (uint) 1 << 6;

        /// <summary>
        /// This is the union of every mask that WriteXml tests in DirtyOnly mode. MarkDirty assigns
        /// it, so every one of these attributes is emitted on the next DirtyOnly write.
        /// </summary>
        private const uint FLD_MASK0 = (uint) FLD_MASK0_DN
             | (uint) FLD_MASK0_RN
             | (uint) FLD_MASK0_STATUS
             | (uint) FLD_MASK0_XTRAPROPERTY
             | (uint) FLD_MASK0_CHASSISID
             | (uint) FLD_MASK0_CHILDACTION
             | (uint) FLD_MASK0_SLOTID;

        /// <summary>
        /// Each property meta is assigned once in the static constructor and shared by all
        /// instances.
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
        
        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Assigned in the static constructor to the same privilege list that is given to Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Assigns the mask rather than ORing into it, so every bit in FLD_MASK0 is set no matter
        /// which setters were called.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = (uint) FLD_MASK0;
        }

        #region Property methods

        private string chassisId;
        
        private string childAction;
        
        /// <summary>
        /// The hostname, agent, kernel, name, sacl and type fields are assigned only by
        /// LoadFromXml, because their properties have no setters.
        /// </summary>
        private string hostname;
        
        private string isHostAgentPresent;
        
        private string kernelName;
        
        private string kernelRelease;
        
        private string kernelVersion;
        
        private string name;
        
        private string sacl;
        
        /// <summary>
        /// Held as a uint: LoadFromXml parses it with XmlConvert.ToUInt32 and WriteXml formats it
        /// with XmlConvert.ToString.
        /// </summary>
        private uint slotId;
        
        private string type;

        public string ChassisId
        {
            get { return this.chassisId; }
            // Recording the change in dirtyMask0 is what makes a DirtyOnly write include
            // chassisId. Assigning the field directly, as LoadFromXml does, raises no bit.
            set
            {
                this.chassisId = value;
                dirtyMask0 |= (uint) FLD_MASK0_CHASSISID;
            }
        }

        /// <summary>
        /// Invisible field specially used for inserting a ChildAction tag. 
        /// Do not use this to determine the state of a managed object as the value returned can be confusing. Use status field if want to determine MO state.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
            set
            {
                this.childAction = value;
                dirtyMask0 |= (uint) FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// This property is read-only, so the value changes only through LoadFromXml and is written
        /// only under WriteXmlOption.Default.
        /// </summary>
        public string Hostname
        {
            get { return this.hostname; }
        }

        public string IsHostAgentPresent
        {
            get { return this.isHostAgentPresent; }
        }

        public string KernelName
        {
            get { return this.kernelName; }
        }

        public string KernelRelease
        {
            get { return this.kernelRelease; }
        }

        public string KernelVersion
        {
            get { return this.kernelVersion; }
        }

        public string Name
        {
            get { return this.name; }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        public uint SlotId
        {
            get { return this.slotId; }
            // Sets bit 6. For example, if only SlotId is set to 3 after the mask was clear, a
            // DirtyOnly write emits slotId="3" but not chassisId, childAction, dn or rn.
            set
            {
                this.slotId = value;
                dirtyMask0 |= (uint) FLD_MASK0_SLOTID;
            }
        }

        public string Type
        {
            get { return this.type; }
        }

        #endregion

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills. The cast throws
        /// InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        #region WriteXml methods

        /// <summary>
        /// This method writes this managed object with name apeVirtualMediaBoot in XML format using XmlWriter
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Delegates using the element name apeVirtualMediaBoot, which is the XML name
            // registered in Meta.
            WriteXml(w, "apeVirtualMediaBoot", option);
        }

        /// <summary>
        /// This method writes this managed object in XML format using XmlWriter
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In DirtyOnly mode an unchanged object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Writable and identity attributes all use one test. They are written in every mode
            // except DirtyOnly, and in DirtyOnly only when their bit is set; after MarkDirty all
            // of them pass.
            if (option != WriteXmlOption.DirtyOnly || (uint) (dirtyMask0 & FLD_MASK0_CHASSISID) != 0)
            {
                w.WriteAttributeString("chassisId", chassisId);
            }
            if (option != WriteXmlOption.DirtyOnly || ((uint) (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || (uint) (dirtyMask0 & FLD_MASK0_DN) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // Read-only attributes have no dirty bit and appear only in Default mode, so any other
            // option omits them, even after MarkDirty.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("hostname", hostname);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("isHostAgentPresent", isHostAgentPresent);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("kernelName", kernelName);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("kernelRelease", kernelRelease);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("kernelVersion", kernelVersion);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.DirtyOnly || (uint) (dirtyMask0 & FLD_MASK0_RN) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.DirtyOnly || (uint) (dirtyMask0 & FLD_MASK0_SLOTID) != 0)
            {
                // XmlConvert produces culture-independent digits, which matches the
                // XmlConvert.ToUInt32 parse in LoadFromXml.
                w.WriteAttributeString("slotId", XmlConvert.ToString(slotId));
            }
            if (option != WriteXmlOption.DirtyOnly || (uint) (dirtyMask0 & FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("type", type);
            }
            if (option != WriteXmlOption.DirtyOnly || (uint) (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                // Attributes kept from loading are written back under their stored key, with
                // FirstCharLower applied to mirror the FirstCharUpper used when they were stored.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region LoadFromXml methods

        /// <summary>
        /// This method reads managed object in XML format.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now. Once the reader moves onto an attribute it reports
            // false, and the child loop below would then read nodes that belong to siblings or to
            // the parent.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle set here is passed on to every child loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go straight to their fields without touching dirtyMask0, so
                    // loading raises no dirty bits; changes are tracked only through later setter
                    // calls.
                    switch (r.Name)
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
                            // A non-numeric or out-of-range value such as "abc" or "4294967296"
                            // makes ToUInt32 throw. The catch below then keeps the raw text in
                            // xtraProperty under "SlotId", and slotId keeps its previous value.
                            this.slotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept, keyed with FirstCharUpper applied to
                            // their name, so that WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content and no end tag to consume, so reading any further
            // would leave this element.
            if (isEmptyElement)
            {
                return;
            }
            // Each nested element becomes a child and parses its own subtree through its own end
            // tag. Text and whitespace nodes are skipped, and this element's end tag stops the
            // loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the list before it loads, so the list order follows the
                // document order.
                UcsBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }

        #endregion

        /// <summary>
        /// Joins the parts with hyphens to match the virtualmediaboot-[ChassisId]-[SlotId] pattern
        /// in Meta. For example, chassisId "1" and slotId 3 give "virtualmediaboot-1-3".
        /// </summary>
        public static string MakeRn(string chassisId, uint slotId)
        {
            return string.Format("{0}{1}{2}{3}{4}",  "virtualmediaboot", "-", chassisId, "-", slotId.ToString());
        }

        public ApeVirtualMediaBoot()
        {
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is read.
        /// </summary>
        static ApeVirtualMediaBoot()
        {
            ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new [] {CHASSIS_ID_N_A}, new [] {"0-255"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new [] {"0-4294967295"});
            HostnameMeta = new UcsPropertyMeta("Hostname", "hostname", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});
            IsHostAgentPresentMeta = new UcsPropertyMeta("IsHostAgentPresent", "isHostAgentPresent", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new [] {IS_HOST_AGENT_PRESENT_FALSE, IS_HOST_AGENT_PRESENT_NO, IS_HOST_AGENT_PRESENT_TRUE, IS_HOST_AGENT_PRESENT_YES}, new [] {"0-4294967295"});
            KernelNameMeta = new UcsPropertyMeta("KernelName", "kernelName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});
            KernelReleaseMeta = new UcsPropertyMeta("KernelRelease", "kernelRelease", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});
            KernelVersionMeta = new UcsPropertyMeta("KernelVersion", "kernelVersion", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new [] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new [] {"0-4294967295"});
            // Sacl is tagged with a different version constant from the rest. Its pattern accepts
            // up to five of none, del, mod, addchild and cascade joined by commas, for example
            // "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new [] {"0-4294967295"});
            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new [] {"0-4294967295"});
            // Status uses the Internal access type. Its pattern allows up to four of removed,
            // created, modified and deleted joined by commas.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new [] {"0-4294967295"});
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new [] {TYPE_LINUX, TYPE_PNU_OS, TYPE_SOLARIS, TYPE_VMWARE_ESX, TYPE_WINDOWS, TYPE_UNSPECIFIED}, new [] {"0-4294967295"});

            // Registers the class with the same rn pattern that MakeRn builds and with all
            // thirteen property metas. ChildAction has no meta of its own.
            Meta = new UcsMoMeta("ApeVirtualMediaBoot", "apeVirtualMediaBoot", "virtualmediaboot-[ChassisId]-[SlotId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {
            }, new [] {"admin"}, new[] {ChassisIdMeta, DnMeta, HostnameMeta, IsHostAgentPresentMeta, KernelNameMeta, KernelReleaseMeta, KernelVersionMeta, NameMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta, TypeMeta});
            AccessPrivilege = new [] {"admin"};
        }
    }
}
