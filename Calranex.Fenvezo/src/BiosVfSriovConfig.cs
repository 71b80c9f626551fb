/*
 * Models one read-only BIOS setting object that is exchanged as a "biosVfSriovConfig" XML element,
 * with the setting held in vpSriov. LoadFromXml fills the private fields from the element's
 * attributes, keeps any unknown attribute in xtraProperty, and builds a child object for each
 * nested element. WriteXml turns the same fields back into attributes, and dirtyMask0 controls
 * which of them go out in DirtyOnly mode. The static metadata at the end gives the names, allowed
 * values and access privileges for the class and each property.
 */
namespace Calranex.Fenvezo
{
using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    ///<summary>
    /// Enable or disable the Single-Root I/O Virtualization
    ///</summary>
    public class BiosVfSriovConfig : FenvezoManagedObject
    {
        
        #region Constructors
        /// <summary>
        /// Every field starts as null or zero. Apart from ChildAction, the properties have getters
        /// only, so their values can come only from LoadFromXml.
        /// </summary>
        public BiosVfSriovConfig()
        {
        }
        #endregion


        #region Constants
        /// <summary>
        /// These strings match the allowed-value lists in SupportedByDefaultMeta and VpSriovMeta
        /// below. Callers can compare them against loaded values such as VpSriov.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_SRIOV_DISABLED = "disabled";
        public const string VP_SRIOV_ENABLED = "enabled";
        public const string VP_SRIOV_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SRIOV_PLATFORM_RECOMMENDED = "platform-recommended";
        #endregion

        #region Properties
        private string childAction;
        protected internal string ChildAction
        {
            get { return childAction; }
            // Setting this ORs bit 0x10 into dirtyMask0, so a DirtyOnly write emits childAction
            // even when nothing else has changed.
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
        }
        private ulong propAcl;
        public ulong PropAcl
        {
            get { return propAcl; }
        }
        private string sacl;
        public string Sacl
        {
            get { return sacl; }
        }
        private string supportedByDefault;
        public string SupportedByDefault
        {
            get { return supportedByDefault; }
        }
        private string vpSriov;
        public string VpSriov
        {
            get { return vpSriov; }
        }
        
        #endregion

        #region Methods
        public void AddChild(ManagedObject mo) 
        {
            // The cast throws InvalidCastException when mo does not derive from UcsBase.
            child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfSriovConfig", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In DirtyOnly mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
            w.WriteStartElement(localName);
            // childAction, dn, rn, status and the extra attributes are written in every mode
            // except DirtyOnly, where each needs its dirty bit. propAcl, sacl, supportedByDefault
            // and vpSriov are written only when option is All.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DN      ) != 0) { w.WriteAttributeString("dn", dn); }
            // XmlConvert writes the ulong in the invariant XML form that XmlConvert.ToUInt64 in
            // LoadFromXml reads back.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl)); }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RN      ) != 0) { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", sacl); }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_STATUS  ) != 0) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("supportedByDefault", supportedByDefault); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("vpSriov", vpSriov); }
            // Keys were stored with their first letter uppercased during loading, so
            // FirstCharLower turns a key like "FooBar" back into the attribute name "fooBar".
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) { foreach (string attrName in xtraProperty.Keys) { w.WriteAttributeString(CoreUtils.FirstCharLower(attrName), xtraProperty[attrName]);} }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // The flag must be captured before moving onto the attributes, because IsEmptyElement
            // reports false while the reader sits on an attribute. Checking it later would send an
            // empty element into the child loop.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "propAcl":
                            // This throws on text that is not a valid unsigned 64-bit number, such
                            // as "-1" or "abc", and the catch below then keeps the raw text.
                            propAcl = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "supportedByDefault":
                            supportedByDefault = r.Value;
                            break;
                        case "vpSriov":
                            vpSriov = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept with their first letter uppercased, so
                            // "fooBar" is stored under the key "FooBar" and WriteXml can write it
                            // out again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                }
                catch
                {
                    // When a known attribute fails to parse, its raw value is stored as an extra
                    // property and the field keeps its earlier value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
		// An empty element has no children and no end tag, so reading further would consume the
		// parent's nodes.
		if (empty) return;

            // The loop returns on the first end tag it meets. Each child's LoadFromXml consumes
            // its own subtree, so that end tag is this element's own; text nodes are skipped.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                
                //child nodes
                if(r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the type of the child object, and the child is
                    // added before it loads its own attributes and children.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
			}
        }

        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// 0x1F sets the five low bits, and this includes the childAction bit 0x10.
        /// </summary>
        private const uint FLD_MASK0 = 0x1F;
        
        /// <summary>
        /// Setting all five bits makes the next DirtyOnly write emit every field that those bits
        /// gate.
        /// </summary>
        public override void MarkDirty() {  dirtyMask0 = FLD_MASK0;}
        
        #endregion

        #region Static
        public static string MakeRn()
        {
            // This fixed string is the same rn passed to Meta below, and it does not depend on any
            // property value.
            return "Sriov-Config";        
        }
        #endregion

        #region MetaData
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// This pattern accepts up to five comma-separated tokens, such as "del,mod,cascade", and
        /// also accepts an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern accepts up to four tokens, for
        /// example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VpSriovMeta = new UcsPropertyMeta("VpSriov", "vpSriov", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"disabled", "enabled", "platform-default", "platform-recommended"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta ties the class name, the XML element name, the fixed rn and the privilege list to
        /// the property metas. childAction has no meta in this list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfSriovConfig", "biosVfSriovConfig", "Sriov-Config", 
            _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" },  
            new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpSriovMeta});

        /// <summary>
        /// This holds the same six privileges that are passed to Meta above.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        #endregion
    }
}
