/*
 * Models a managed object with the fixed relative name "host-mgmt", carrying mode,
 * power-requirement, preboot, presence and reboot-action attributes. Static metadata records each
 * attribute's wire name, access kind and allowed values. Setters mark a per-field bit in the
 * inherited dirtyMask0, which WriteXml consults under DirtyOnly to emit only changed attributes.
 * LoadFromXml fills fields straight from the attributes and diverts unknown or failing ones into
 * xtraProperty. It then creates and loads each child element through ClassFactory. Meta declares
 * the type ReadOnly, yet the class still exposes setters and dirty tracking.
 */
using System;
using System.Linq;
using Calranex.Ucs.Core;
using Calranex.Ucs;
using System.Xml;
using System.ComponentModel;

namespace Calranex.Fenvezo
{    
    public class AdaptorHostMgmtCap : FenvezoManagedObject
    {
        /// <summary>
        /// Each group of constants mirrors the value list in the matching property metadata. The
        /// setters do not check assigned values against them.
        /// </summary>
        public const string MODE_FULL                                       = "full";
        public const string MODE_PARTIAL                                    = "partial";
        public const string OPER_POWER_REQUIREMENT_FULL                     = "full";
        public const string OPER_POWER_REQUIREMENT_NONE                     = "none";
        public const string OPER_POWER_REQUIREMENT_STANDBY                  = "standby";
        /// <summary>
        /// The preboot values keep their mixed case, "EFI" and "PnuOS", exactly as they are
        /// compared and written.
        /// </summary>
        public const string PREBOOT_EFI                                     = "EFI";
        public const string PREBOOT_PNU_OS                                  = "PnuOS";
        public const string PREBOOT_NONE                                    = "none";
        public const string PRESENCE_GARVILIA                                   = "garvilia";
        public const string PRESENCE_HOST                                   = "host";
        public const string PRESENCE_UNSPECIFIED                            = "unspecified";
        /// <summary>
        /// PRESENCE_HOST and REBOOT_ACTION_ON_DESTRUCTIVE_HOST share the string "host", and several
        /// constants share "none". A value alone therefore does not show which property it belongs
        /// to.
        /// </summary>
        public const string REBOOT_ACTION_ON_DESTRUCTIVE_ADAPTOR            = "adaptor";
        public const string REBOOT_ACTION_ON_DESTRUCTIVE_HOST               = "host";
        public const string REBOOT_ACTION_ON_DESTRUCTIVE_NONE               = "none";
    
        /// <summary>
        /// Metadata for properties of Calranex.Fenvezo.AdaptorHostMgmtCap
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NamingProperty, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
    
        /// <summary>
        /// The allowed list mixes a literal and a constant, but both resolve to the same strings as
        /// MODE_FULL and MODE_PARTIAL.
        /// </summary>
        public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] {"full", MODE_PARTIAL}, new String[] {"0-4294967295"});
    
        public static readonly UcsPropertyMeta OperPowerRequirementMeta = new UcsPropertyMeta("OperPowerRequirement", "operPowerRequirement", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] {"full", "none", "standby"}, new String[] {"0-4294967295"});
    
        public static readonly UcsPropertyMeta PrebootMeta = new UcsPropertyMeta("Preboot", "preboot", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] {PREBOOT_EFI, PREBOOT_PNU_OS, "none"}, new String[] {"0-4294967295"});
    
        /// <summary>
        /// Presence carries a later version constant than the other attributes, which share
        /// Version101e; Sacl's is later still.
        /// </summary>
        public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] {PRESENCE_GARVILIA, "host", "unspecified"}, new String[] {"0-4294967295"});
    
        public static readonly UcsPropertyMeta RebootActionOnDestructiveMeta = new UcsPropertyMeta("RebootActionOnDestructive", "rebootActionOnDestructive", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] {"adaptor", "host", "none"}, new String[] {"0-4294967295"});
    
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.NamingProperty, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// Sacl accepts up to five comma-separated tokens from none, del, mod, addchild and
        /// cascade, e.g. "none" or "del,mod,cascade". Because every part is optional, an empty
        /// string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.NamingProperty, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new String[] {}, new String[] {"0-4294967295"});
    
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// Meta declares the object ReadOnly, passes an empty first string array, grants only
        /// "read-only", and uses the constant naming pattern "host-mgmt", which is what MakeRn
        /// returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorHostMgmtCap", "adaptorHostMgmtCap", "host-mgmt", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] {DnMeta, ModeMeta, OperPowerRequirementMeta, PrebootMeta, PresenceMeta, RebootActionOnDestructiveMeta, RnMeta, SaclMeta, StatusMeta});
    
        /// <summary>
        /// Used for updating AdaptorHostMgmtCap
        /// </summary>
        /// <exclude> </exclude>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
    
        /// <summary>
        /// Per-field bits start at 0x10 because WriteXml reserves 0x1, 0x2, 0x4 and 0x8 for dn, rn,
        /// status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_MODE = 0x20;
    
        private const uint FLD_MASK0_OPERPOWERREQUIREMENT = 0x40;
    
        private const uint FLD_MASK0_PREBOOT = 0x80;
    
        private const uint FLD_MASK0_PRESENCE = 0x100;
    
        private const uint FLD_MASK0_REBOOTACTIONONDESTRUCTIVE = 0x200;
    
        /// <summary>
        /// 0x3ff sets every bit from 0x1 through 0x200, covering all ten flags: the four shared
        /// ones plus the six defined above.
        /// </summary>
        private const uint FLD_MASK0 = 0x3ff;
    
        /// <summary>
        /// All Access Priviledge for AdaptorHostMgmtCap
        /// </summary>
        public static string[] AccessPrivilege = {"read-only"};
    
        /// <exclude> </exclude>
        public override void MarkDirty()
        {
            // Replaces the whole mask, so the next DirtyOnly write emits every dirty-checked
            // attribute. Sacl is still left out, because it is written only for All.
            dirtyMask0 = FLD_MASK0;
        }
    
        private string childAction;
    
        private string mode;
    
        private string operPowerRequirement;
    
        private string preboot;
    
        private string presence;
    
        private string rebootActionOnDestructive;
    
        /// <summary>
        /// Sacl has no setter and no dirty bit; it is set only by LoadFromXml and written only with
        /// WriteXmlOption.All.
        /// </summary>
        private string sacl;
        public AdaptorHostMgmtCap()
        {
        }
    
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        /// <summary>
        /// Setters OR their bit in before storing. For example, assigning Mode and Preboot sets
        /// 0x20 | 0x80 = 0xa0 of this class's bits, so a later DirtyOnly write includes mode and
        /// preboot but not operPowerRequirement.
        /// </summary>
        public string Mode { get { return mode; } set { dirtyMask0 |= FLD_MASK0_MODE; mode = value; } }
        public string OperPowerRequirement { get { return operPowerRequirement; } set { dirtyMask0 |= FLD_MASK0_OPERPOWERREQUIREMENT; operPowerRequirement = value; } }
        public string Preboot { get { return preboot; } set { dirtyMask0 |= FLD_MASK0_PREBOOT; preboot = value; } }
        public string Presence { get { return presence; } set { dirtyMask0 |= FLD_MASK0_PRESENCE; presence = value; } }
        public string RebootActionOnDestructive { get { return rebootActionOnDestructive; } set { dirtyMask0 |= FLD_MASK0_REBOOTACTIONONDESTRUCTIVE; rebootActionOnDestructive = value; } }
        public string Sacl { get { return sacl; } }
    
    
    
        /// <summary>
        /// Adds a child of ManagedObject type to this managed object.
        /// </summary>
        /// <param name="mo">The child managed object to be added.</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }
    
        public override
        void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Passes the fixed element name; the overload below lets a caller choose another
            // element name for the same attributes.
            WriteXml(w, "adaptorHostMgmtCap", option);
        }
    
        /// <exclude> </exclude>
        public override
        void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With DirtyOnly and no dirty bits, the method returns before WriteStartElement, so
            // the surrounding output gets no element for this object.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Attributes are written in alphabetical wire-name order, matching the cases in
            // LoadFromXml. Each appears for any option except DirtyOnly, where its bit must be
            // set.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MODE) != 0)
                w.WriteAttributeString("mode", this.mode);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_OPERPOWERREQUIREMENT) != 0)
                w.WriteAttributeString("operPowerRequirement", this.operPowerRequirement);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PREBOOT) != 0)
                w.WriteAttributeString("preboot", this.preboot);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PRESENCE) != 0)
                w.WriteAttributeString("presence", this.presence);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_REBOOTACTIONONDESTRUCTIVE) != 0)
                w.WriteAttributeString("rebootActionOnDestructive", this.rebootActionOnDestructive);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", this.rn);
            // Only sacl is restricted to All, since it has no dirty bit to consult.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8) != 0)
            {
                // Extra keys are written with the first letter lowered, undoing the uppercasing
                // done at load; a stored "SlotId" is written as "slotId".
                foreach (string key in xtraProperty.Keys)
                     w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            // Children follow the attributes, since XmlWriter accepts no further attributes once
            // element content starts.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        public override
        void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read while still on the element: once the reader moves to an attribute,
            // IsEmptyElement reports false.
            bool mayBeEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so a freshly loaded
            // object starts with none of this class's dirty bits set.
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Every known attribute here is a plain string copy, so unlike the iSCSI profile's
                // policyLevel, no case in this switch parses its value.
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "mode":
                        this.mode = r.Value;
                        break;
                    case "operPowerRequirement":
                        this.operPowerRequirement = r.Value;
                        break;
                    case "preboot":
                        this.preboot = r.Value;
                        break;
                    case "presence":
                        this.presence = r.Value;
                        break;
                    case "rebootActionOnDestructive":
                        this.rebootActionOnDestructive = r.Value;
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
                    default:
                        // Unrecognised attributes are stored with the first character uppercased,
                        // so WriteXml can later echo them with the original casing restored.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch (Exception)
                {
                   xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
    
            // A self-closing element has no content, so reading on would consume nodes belonging
            // to the parent.
            if (mayBeEmpty) return;
            while (r.Read())
            {
                // Stops at the first end tag. This relies on each child's LoadFromXml reading
                // through its own end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the child's class. The child is added before it
                    // loads, so children stay in document order.
                    UcsBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, handle);
                }
            }
        }
    
        public static string MakeRn()
        {
            // The rn is constant because this object has no naming property. string.Format with a
            // brace-free format and no arguments returns "host-mgmt" unchanged.
            return string.Format("host-mgmt");
        }
    }
}
