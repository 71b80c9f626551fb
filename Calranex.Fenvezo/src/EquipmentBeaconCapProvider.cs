/*
 * Describes one managed object, the beacon capability provider, reached under the fixed relative
 * name "beacon-cap", together with the metadata of its properties. LoadFromXml fills the object's
 * fields and child list from an XmlReader. The WriteXml overloads write the same fields back out
 * as attributes. A bitmask, dirtyMask0, is set by the property setters and by MarkDirty, and with
 * the DirtyOnly option it decides which attributes are written. Metadata such as the regex
 * patterns, allowed values and read/write access is held in static fields for use by the wider
 * framework.
 */
using Calranex.Ucs.Core;
using System.Xml;
using System.Xml.Schema;
using System.Security.Cryptography;

namespace Calranex.Fenvezo
{
    #region EquipmentBeaconCapProvider
    public class EquipmentBeaconCapProvider : FenvezoManagedObject
    {
        #region Property Metadata

        #region Descr
        /// <summary>
        /// The pattern admits at most 256 characters from a fixed set of printable ASCII
        /// characters, with the empty string allowed.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {"0-4294967295"});
        #endregion Descr
        #region Dn

        /// <summary>
        /// Unlike most entries here, Dn and Rn pass 0 and 256 in the two numeric slots where the
        /// others pass null.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        #endregion Dn
        #region Name
        /// <summary>
        /// Name is limited to 16 characters drawn from letters, digits and the characters -.:_
        /// only.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {"0-4294967295"});
        #endregion Name
        #region PolicyLevel
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        #endregion PolicyLevel
        #region PolicyOwner
        /// <summary>
        /// The three allowed values match the POLICY_OWNER_* constants declared further down.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] {"0-4294967295"});
        #endregion PolicyOwner
        #region PortModeBeacon

        public static readonly UcsPropertyMeta PortModeBeaconMeta = new UcsPropertyMeta("PortModeBeacon", "portModeBeacon", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] {"0-4294967295"});
        #endregion PortModeBeacon

        #region Rn
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        #endregion Rn
        #region Sacl
        /// <summary>
        /// The pattern admits up to five comma-separated tokens, each one of none, del, mod,
        /// addchild or cascade, with the empty string allowed.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        #endregion Sacl
        #region Status
        /// <summary>
        /// The pattern admits up to four comma-separated tokens from removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        #endregion Status

        #endregion Property Metadata

        #region Constructors

        public EquipmentBeaconCapProvider() {  }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// FLD_MASK0 is 255, so all eight mask bits are set: the four named FLD_MASK0_* bits (16 to
        /// 128) and the literal bits 1, 2, 4 and 8 that WriteXml tests.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        
        #region Child Add, Get, Set

        /// <summary>
        /// The object is cast to UcsBase before it is stored, so an object that is not a UcsBase
        /// throws an InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        #endregion Child Add, Get, Set

        #region Write XML

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses "equipmentBeaconCapProvider" as the element name, the same XML name that Meta
            // gives for this class.
            WriteXml(w, "equipmentBeaconCapProvider", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // With DirtyOnly, an object that is not dirty writes no element at all, and so none of
            // its children are written either.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            w.WriteStartElement(localName);

            // Each attribute guarded by a mask bit is written for every option except DirtyOnly,
            // where it is written only if its bit is set; for example, after only Descr is
            // assigned, the mask is 32 and just descr is written.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DESCR) != 0) { w.WriteAttributeString("descr", descr); }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0) { w.WriteAttributeString("dn", dn); }
            // intId, policyLevel, portModeBeacon and sacl have no dirty bit, so they appear only
            // with the Default option.
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("intId", intId); }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0) { w.WriteAttributeString("name", name); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel)); }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) { w.WriteAttributeString("policyOwner", policyOwner); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("portModeBeacon", portModeBeacon); }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0) { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.Default) { w.WriteAttributeString("sacl", sacl); }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0) { w.WriteAttributeString("status", status); }
            // Bit 8 covers every extra property at once, and each key is written with its first
            // letter lower-cased, the reverse of the upper-casing done when it is loaded.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0) { foreach (string propertyName in xtraProperty.Keys){ w.WriteAttributeString(CoreUtils.FirstCharLower(propertyName), xtraProperty[propertyName]); } }

            // Children are written inside this element, after all of its attributes.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion Write XML
        #region Read XML

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement no longer describes the element.
            bool mimImprintCheck=r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        // Fields are assigned directly rather than through the properties, so
                        // loading leaves dirtyMask0 unchanged.
                        case "childAction": this.childAction = r.Value; break;
                        case "descr": this.descr = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "intId": this.intId = r.Value; break;
                        case "name": this.name = r.Value; break;
                        case "policyLevel": this.policyLevel = XmlConvert.ToUInt32(r.Value); break;
                        case "policyOwner": this.policyOwner = r.Value; break;
                        case "portModeBeacon": this.portModeBeacon = r.Value; break;
                        case "rn": this.rn = r.Value; break;
                        case "sacl": this.sacl = r.Value; break;
                        case "status": this.status = r.Value; break;
                        // An attribute name not listed above is kept in xtraProperty under its
                        // name with the first letter upper-cased.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // An attribute whose conversion fails is stored as raw text instead of
                    // stopping the load, for example a policyLevel value that XmlConvert.ToUInt32
                    // cannot parse.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (mimImprintCheck) return;

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Stops at this element's closing tag, leaving the reader positioned for the
                    // caller to continue.
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the class to build; the child is added to the list
                    // before it loads its own attributes and children, using the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion Read XML

        #region Misc Utilties

        public static string MakeRn()
        {
            // Always the same constant, since at most one instance sits under a given parent; it
            // matches the rn given in Meta.
            string rn = "beacon-cap";
            return rn;
        }
        
        #endregion Misc Utilties

        #endregion Methods

        #region Naming and Meta info

        #region Vars

        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_POLICYOWNER = 128u;
        /// <summary>
        /// Covers bits 1 through 128, which includes the literal bits 1, 2, 4 and 8 that WriteXml
        /// uses for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 255u;

        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string portModeBeacon;
        private string sacl;

        #region Property Value Constants

        #region PolicyOwner

        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        #endregion PolicyOwner
        #region PortModeBeacon

        public const string PORT_MODE_BEACON_FALSE = "false";
        public const string PORT_MODE_BEACON_NO = "no";
        public const string PORT_MODE_BEACON_TRUE = "true";
        public const string PORT_MODE_BEACON_YES = "yes";
        /// <summary>
        /// Declared in this region, but it belongs to intId and not to PortModeBeacon.
        /// </summary>
        public const string INT_ID_NONE = "none";

        #endregion PortModeBeacon
        #endregion Property Value constants

        /// <summary>
        /// Hides the inherited ChildAction member; each public setter below ORs in its own bit
        /// before it stores the value.
        /// </summary>
        new protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string Descr { get { return descr; } set {dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }
        /// <summary>
        /// IntId, PolicyLevel, PortModeBeacon and Sacl have getters only, so they can be filled
        /// only by LoadFromXml.
        /// </summary>
        protected internal string IntId { get { return intId; } }
        public string Name { get { return name; } set {dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
        public uint PolicyLevel { get { return policyLevel; } }
        public string PolicyOwner { get { return policyOwner; } set {dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; } }
        public string PortModeBeacon { get { return portModeBeacon; } }
        public string Sacl { get { return sacl; } }

        #endregion Vars

        #region Mo Meta

        /// <summary>
        /// Lists nine property metadata entries; ChildAction and IntId have none.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentBeaconCapProvider", "equipmentBeaconCapProvider", "beacon-cap", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] {""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PortModeBeaconMeta, RnMeta, SaclMeta, StatusMeta});

        #endregion Mo Meta

        #region AccessPrivilege

        public static string[] AccessPrivilege = {""};
        #endregion AccessPrivilege

        #endregion Naming and Meta info
    }
    #endregion EquipmentBeaconCapProvider
}
