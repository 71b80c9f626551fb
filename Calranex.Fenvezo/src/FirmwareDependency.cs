/*
 * Models one firmware dependency record as a managed object whose string fields are read from and
 * written back to XML attributes. Public setters on the five naming fields, plus the childAction
 * setter, record each change as a bit in the inherited dirtyMask0. WriteXml uses those bits so
 * that a Dirty write emits only changed attributes. The version bounds, relationship, sacl, scope
 * and sensitivity fields can only be filled by LoadFromXml and are written only under the All
 * option. Attributes the loader does not recognise are kept in xtraProperty and written back, and
 * nested elements become child objects built through ClassFactory.
 */
using System;
using Calranex.Ucs.Core;

using System.Xml;
using System.Linq;

namespace Calranex.Fenvezo
{
    public class FirmwareDependency : FenvezoManagedObject
    {
        /// <summary>
        /// Assigning FLD_MASK0 instead of OR-ing sets all ten bits, 0x1 through 0x200. The next
        /// Dirty write therefore emits dn, rn, status, the extra properties and every writable
        /// field, not only the ones changed through setters.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// These are the string values accepted for Ep. The same thirty-two strings appear, in the
        /// same order, in the allowed-value list of EpMeta.
        /// </summary>
        public const string EP_ADAPTOR = "adaptor";
        public const string EP_BLADE_BIOS = "blade-bios";
        public const string EP_BLADE_CONTROLLER = "blade-controller";
        public const string EP_BOARD_CONTROLLER = "board-controller";
        public const string EP_CATALOG = "catalog";
        public const string EP_CHASSIS_BOARD_CONTROLLER = "chassis-board-controller";
        public const string EP_CMC = "cmc";
        public const string EP_DEBUG_PLUG_IN = "debug-plug-in";
        public const string EP_DIAG = "diag";
        public const string EP_FEX = "fex";
        public const string EP_FLEXFLASH_CONTROLLER = "flexflash-controller";
        public const string EP_GRAPHICS_CARD = "graphics-card";
        public const string EP_HOST_HBA = "host-hba";
        public const string EP_HOST_HBA_OPTIONROM = "host-hba-optionrom";
        public const string EP_HOST_NIC = "host-nic";
        public const string EP_HOST_NIC_OPTIONROM = "host-nic-optionrom";
        public const string EP_IOCARD = "iocard";
        public const string EP_LOCAL_DISK = "local-disk";
        public const string EP_MGMT_EXT = "mgmt-ext";
        public const string EP_PSU = "psu";
        public const string EP_SAS_EXP_REG_FW = "sas-exp-reg-fw";
        public const string EP_SAS_EXPANDER = "sas-expander";
        public const string EP_STORAGE_CONTROLLER = "storage-controller";
        public const string EP_STORAGE_CONTROLLER_ONBOARD_DEVICE = "storage-controller-onboard-device";
        public const string EP_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD = "storage-controller-onboard-device-cpld";
        public const string EP_STORAGE_DEV_BRIDGE = "storage-dev-bridge";
        public const string EP_STORAGE_NODE_CONTROLLER = "storage-node-controller";
        public const string EP_SWITCH = "switch";
        public const string EP_SWITCH_KERNEL = "switch-kernel";
        public const string EP_SWITCH_SOFTWARE = "switch-software";
        public const string EP_SYSTEM = "system";
        public const string EP_UNSPECIFIED = "unspecified";
        /// <summary>
        /// Values for Relationship, Scope and Sensitivity follow, matching the lists in their
        /// metas. Some strings repeat across groups, such as "switch" for both an endpoint and a
        /// scope, and "global" for both a scope and a sensitivity, so compare against the constant
        /// that belongs to the field being checked.
        /// </summary>
        public const string RELATIONSHIP_ANCESTOR = "ancestor";
        public const string RELATIONSHIP_DESCENDENT = "descendent";
        public const string RELATIONSHIP_SPECIAL = "special";
        public const string SCOPE_BLADE = "blade";
        public const string SCOPE_CHASSIS = "chassis";
        public const string SCOPE_GLOBAL = "global";
        public const string SCOPE_SWITCH = "switch";
        public const string SCOPE_SYSTEM = "system";
        public const string SCOPE_UNKNOWN = "unknown";
        public const string SENSITIVITY_FABRIC = "fabric";
        public const string SENSITIVITY_GLOBAL = "global";
        public const string SENSITIVITY_PATH = "path";

        /// <summary>
        /// The bits of dirtyMask0 defined in this class start at 0x10. WriteXml tests the literals
        /// 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for the extra properties, so none of the
        /// constants here may reuse those four low bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        private const uint FLD_MASK0_EP = 0x20U;
        private const uint FLD_MASK0_HWMODEL = 0x40U;
        private const uint FLD_MASK0_HWREVISION = 0x80U;
        private const uint FLD_MASK0_HWVENDOR = 0x100U;
        private const uint FLD_MASK0_INVTAG = 0x200U;
        /// <summary>
        /// This is the union of every bit WriteXml tests:
        /// 0x1+0x2+0x4+0x8+0x10+0x20+0x40+0x80+0x100+0x200 = 0x3FF. A newly tracked field would
        /// need its own bit, and this value widened to include it, or MarkDirty would not cover it.
        /// </summary>
        private const uint FLD_MASK0 = 0x3FFU;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), 
            _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100U,
            (string) null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ep is marked Naming, like the four hardware and tag fields, and its allowed values
        /// mirror the EP_ constants above.
        /// </summary>
        public static readonly UcsPropertyMeta EpMeta = new UcsPropertyMeta("Ep", "ep", typeof(string), 
            _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null,
            (string) null, new string[]{"adaptor", "blade-bios", "blade-controller", "board-controller", "catalog", "chassis-board-controller", "cmc", "debug-plug-in", "diag", "fex", "flexflash-controller", "graphics-card", "host-hba", "host-hba-optionrom", "host-nic", "host-nic-optionrom", "iocard", "local-disk", "mgmt-ext", "psu", "sas-exp-reg-fw", "sas-expander", "storage-controller", "storage-controller-onboard-device", "storage-controller-onboard-device-cpld", "storage-dev-bridge", "storage-node-controller", "switch", "switch-kernel", "switch-software", "system", "unspecified"}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta HwModelMeta = new UcsPropertyMeta("HwModel", "hwModel", typeof(string), 
            _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 0x1FEU,
            (string) null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta HwRevisionMeta = new UcsPropertyMeta("HwRevision", "hwRevision", typeof(string), 
            _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 0x1FEU,
            (string) null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta HwVendorMeta = new UcsPropertyMeta("HwVendor", "hwVendor", typeof(string), 
            _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 0x1FEU,
            (string) null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta InvTagMeta = new UcsPropertyMeta("InvTag", "invTag", typeof(string), 
            _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 0x1FEU,
            (string) null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta MaxVerMeta = new UcsPropertyMeta("MaxVer", "maxVer", typeof(string), 
            _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1FEU,
            (string) null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta MinVerMeta = new UcsPropertyMeta("MinVer", "minVer", typeof(string), 
            _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1FEU,
            (string) null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta RelationshipMeta = new UcsPropertyMeta("Relationship", "relationship", typeof(string), 
            _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            (string) null, new string[]{"ancestor", "descendent", "special"}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), 
            _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100U,
            (string) null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Sacl is the only property introduced at Version302a. Its pattern accepts up to five
        /// comma-separated entries drawn from none, del, mod, addchild and cascade, for example
        /// "del,mod". Because the last group is optional, an empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), 
            _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta ScopeMeta = new UcsPropertyMeta("Scope", "scope", typeof(string), 
            _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            (string) null, new string[]{"blade", "chassis", "global", "switch", "system", "unknown"}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta SensitivityMeta = new UcsPropertyMeta("Sensitivity", "sensitivity", typeof(string), 
            _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null,
            (string) null, new string[]{"fabric", "global", "path"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property in this class. Its pattern allows up to four of
        /// removed, created, modified and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), 
            _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null,
            @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The naming pattern has the same layout that MakeRn produces. The property array holds
        /// fourteen metas in alphabetical order and has no entry for childAction.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareDependency", "firmwareDependency", "dep-[Ep]-[InvTag]-[HwVendor]|[HwModel]|[HwRevision]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[]{  }, new string[]{ "" },
            new UcsPropertyMeta[] { DnMeta,EpMeta,HwModelMeta,HwRevisionMeta,HwVendorMeta,InvTagMeta,MaxVerMeta,MinVerMeta,RelationshipMeta,RnMeta,SaclMeta,ScopeMeta,SensitivityMeta,StatusMeta }
            );

        private string childAction;
        private string ep;
        private string hwModel;
        private string hwRevision;
        private string hwVendor;
        private string invTag;
        /// <summary>
        /// MaxVer, MinVer, Relationship, Sacl, Scope and Sensitivity have no setters. They change
        /// only through LoadFromXml and stay null on a new object until it is loaded.
        /// </summary>
        private string maxVer;
        private string minVer;
        private string relationship;
        private string sacl;
        private string scope;
        private string sensitivity;

        protected internal string ChildAction
        {
            get { return this.childAction; }
            // Each setter ORs its own bit into dirtyMask0, so assigning the same value again still
            // marks the field dirty. Only the mask, not a comparison of values, decides what a
            // Dirty write emits.
            set { this.childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION;  }
        }

        public string Ep
        {
            get { return this.ep; }
            set { this.ep = value; dirtyMask0 |= FLD_MASK0_EP;  }
        }

        public string HwModel
        {
            get { return this.hwModel; }
            set { this.hwModel = value; dirtyMask0 |= FLD_MASK0_HWMODEL;  }
        }

        public string HwRevision
        {
            get { return this.hwRevision; }
            set { this.hwRevision = value; dirtyMask0 |= FLD_MASK0_HWREVISION;  }
        }

        public string HwVendor
        {
            get { return this.hwVendor; }
            set { this.hwVendor = value; dirtyMask0 |= FLD_MASK0_HWVENDOR;  }
        }

        public string InvTag
        {
            get { return this.invTag; }
            set { this.invTag = value; dirtyMask0 |= FLD_MASK0_INVTAG;  }
        }

        public string MaxVer
        {
            get { return this.maxVer; }
        }

        public string MinVer
        {
            get { return this.minVer; }
        }

        public string Relationship
        {
            get { return this.relationship; }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        public string Scope
        {
            get { return this.scope; }
        }

        public string Sensitivity
        {
            get { return this.sensitivity; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase. Children added here go into
        /// the same list that LoadFromXml fills from nested elements.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public static string[] AccessPrivilege = { "" };

        /// <summary>
        /// Uses "firmwareDependency", the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "firmwareDependency", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // A Dirty write of an unchanged object returns before WriteStartElement, so it
            // produces no element at all, not even an empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each writable attribute is emitted under any option other than Dirty. Under Dirty it
            // is emitted only when its mask bit is set. For example, if dirtyMask0 holds only
            // 0x40, a Dirty write gives the element with just hwModel, plus whatever childWriteXml
            // adds.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1U) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_EP) != 0)
                w.WriteAttributeString("ep", this.ep);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_HWMODEL) != 0)
                w.WriteAttributeString("hwModel", this.hwModel);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_HWREVISION) != 0)
                w.WriteAttributeString("hwRevision", this.hwRevision);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_HWVENDOR) != 0)
                w.WriteAttributeString("hwVendor", this.hwVendor);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_INVTAG) != 0)
                w.WriteAttributeString("invTag", this.invTag);
            // The six load-only values are written only under All, so neither Dirty nor any other
            // option sends them.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("maxVer", this.maxVer);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("minVer", this.minVer);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("relationship", this.relationship);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2U) != 0)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("scope", this.scope);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sensitivity", this.sensitivity);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4U) != 0)
                w.WriteAttributeString("status", this.status);
            // All extra properties share the single bit 0x8, so under Dirty they are written all
            // together or not at all. LoadFromXml stored the keys with an upper-cased first
            // letter, and they are lowered here, so an unknown attribute "fooBar" read in is
            // written back as "fooBar".
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8U) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after every attribute because XmlWriter rejects attributes once
            // an element's content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is read before moving to the attributes because on an attribute node
            // it reports false. Checking it later would send an empty element into the
            // child-reading loop.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly, bypassing the setters, so loading sets no dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ep":
                            this.ep = r.Value;
                            break;
                        case "hwModel":
                            this.hwModel = r.Value;
                            break;
                        case "hwRevision":
                            this.hwRevision = r.Value;
                            break;
                        case "hwVendor":
                            this.hwVendor = r.Value;
                            break;
                        case "invTag":
                            this.invTag = r.Value;
                            break;
                        case "maxVer":
                            this.maxVer = r.Value;
                            break;
                        case "minVer":
                            this.minVer = r.Value;
                            break;
                        case "relationship":
                            this.relationship = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "scope":
                            this.scope = r.Value;
                            break;
                        case "sensitivity":
                            this.sensitivity = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // An unknown attribute is kept under its name with the first letter
                        // upper-cased, which WriteXml reverses on output.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If an assignment throws, the attribute is stored as an extra property so the
                    // remaining attributes still load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag, so the method returns with the
            // reader still on this element's last attribute.
            if (isEmptyElement) return;
            // Reads forward until this element's end tag. Other node kinds, such as text or
            // whitespace, are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child element is created from its tag name and added before it is
                    // loaded. The loop resumes at the next sibling only if the child's LoadFromXml
                    // reads through its own end tag, as this one does.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    // The same handle is passed down, so every object loaded from this subtree
                    // receives it.
                    child.LoadFromXml(r, handle);
                }
            }
        }


        /// <summary>
        /// The parameters come in the order ep, invTag, hwVendor, hwModel, hwRevision, matching the
        /// naming pattern rather than the field order. For example, ("adaptor", "T1", "V", "M",
        /// "2") gives "dep-adaptor-T1-V|M|2". A null argument is formatted as an empty string, so
        /// ("psu", null, "V", "M", "2") gives "dep-psu--V|M|2".
        /// </summary>
        public static string MakeRn(string ep
            , string invTag
            , string hwVendor
            , string hwModel
            , string hwRevision
            )
        {
            return string.Format("dep-{0}-{1}-{2}|{3}|{4}", ep, invTag, hwVendor, hwModel, hwRevision);
        }
    }
}
