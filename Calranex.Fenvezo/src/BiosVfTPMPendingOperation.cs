/*
 * Models one read-only BIOS setting object that is exchanged as a "biosVfTPMPendingOperation" XML
 * element, with the setting held in vpTPMPendingOperation. LoadFromXml reads the element's
 * attributes into private fields, stores unknown or unparsable ones in xtraProperty, and
 * recursively loads nested elements as children. WriteXml writes those fields back as attributes
 * and uses dirtyMask0 to limit a DirtyOnly write to changed fields. Static metadata records
 * allowed values, patterns, version tags and the privileges needed for the class.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    ///<summary>
    /// Enables or disables TPM operation.
    ///</summary>
    public class BiosVfTPMPendingOperation : FenvezoManagedObject
    {
        
        #region Constructors
        /// <summary>
        /// All fields begin as null or zero and are set only by LoadFromXml, except ChildAction,
        /// which also has a setter.
        /// </summary>
        public BiosVfTPMPendingOperation()
        {
        }
        #endregion


        #region Constants
        /// <summary>
        /// These match the value lists in SupportedByDefaultMeta and VpTPMPendingOperationMeta.
        /// There are six VP_ constants for the six values listed there.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        public const string VP_TPMPENDING_OPERATION_NONE = "none";
        public const string VP_TPMPENDING_OPERATION_PLATFORM_DEFAULT = "platform-default";
        public const string VP_TPMPENDING_OPERATION_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_TPMPENDING_OPERATION_TPMCLEAR = "tpmclear";
        public const string VP_TPMPENDING_OPERATION_TPMPPIOOWNEROFF = "tpmppioowneroff";
        public const string VP_TPMPENDING_OPERATION_TPMPPIOOWNERON = "tpmppioowneron";
        #endregion

        #region Properties
        private string childAction;
        protected internal string ChildAction
        {
            get { return childAction; }
            // Setting this marks bit 0x10 in dirtyMask0, which makes the next DirtyOnly write
            // include childAction.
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
        private string vpTPMPendingOperation;
        public string VpTPMPendingOperation
        {
            get { return vpTPMPendingOperation; }
        }
        
        #endregion

        #region Methods
        public void AddChild(ManagedObject mo) 
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfTPMPendingOperation", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes no element at all in DirtyOnly mode.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes fall into two groups. childAction, dn, rn, status and the extras are
            // written unless option is DirtyOnly, or else when their dirty bit is set. propAcl,
            // sacl, supportedByDefault and vpTPMPendingOperation are written only when option is
            // All.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DN      ) != 0) { w.WriteAttributeString("dn", dn); }
            // This uses the XmlConvert format that the matching ToUInt64 call in LoadFromXml
            // parses.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl)); }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RN      ) != 0) { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", sacl); }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_STATUS  ) != 0) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("supportedByDefault", supportedByDefault); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("vpTPMPendingOperation", vpTPMPendingOperation); }
            // FirstCharLower undoes the uppercasing done during loading, so the key "FooBar" is
            // written as "fooBar".
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) { foreach (string attrName in xtraProperty.Keys) { w.WriteAttributeString(CoreUtils.FirstCharLower(attrName), xtraProperty[attrName]);} }
            // Children are written inside this element, before its end tag is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // This must be read before MoveToNextAttribute, since IsEmptyElement is false on an
            // attribute node and a self-closing element would then be treated as having content.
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
                            // Text such as "abc" or a value above ulong.MaxValue throws here, and
                            // the raw text then goes to xtraProperty through the catch.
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
                        case "vpTPMPendingOperation":
                            vpTPMPendingOperation = r.Value;
                            break;

                        default:
                            // An unrecognised attribute "fooBar" is stored under the key "FooBar"
                            // and written out again by WriteXml.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                }
                catch
                {
                    // When parsing fails, the raw value is kept as an extra property and the field
                    // stays unchanged.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
		// A self-closing element has no children or end tag, so reading on would consume nodes
		// that belong to the parent.
		if (empty) return;

            // The recursive calls consume each child's subtree, so the first end tag this loop
            // meets closes this element. Nodes that are neither elements nor end tags are ignored.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                
                //child nodes
                if(r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child's type from the element name, and the child
                    // joins the list before it loads itself.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
			}
        }

        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// 0x1F covers the five low bits, which include FLD_MASK0_CHILDACTION.
        /// </summary>
        private const uint FLD_MASK0 = 0x1F;
        
        /// <summary>
        /// After this call the next DirtyOnly write emits every field gated by those five bits.
        /// </summary>
        public override void MarkDirty() {  dirtyMask0 = FLD_MASK0;}
        
        #endregion

        #region Static
        public static string MakeRn()
        {
            // This matches the rn given to Meta below and is the same for every instance.
            return "TPM-Pending-Operation";        
        }
        #endregion

        #region MetaData
        /// <summary>
        /// Dn, Rn and Status carry the Version224a tag, while PropAcl, Sacl and SupportedByDefault
        /// carry Version311e.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// This accepts comma-separated lists of up to five of the listed tokens, for example
        /// "mod,addchild", or an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property, and its pattern accepts up to four tokens, such
        /// as "removed,deleted".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VpTPMPendingOperationMeta = new UcsPropertyMeta("VpTPMPendingOperation", "vpTPMPendingOperation", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"none", "platform-default", "platform-recommended", "tpmclear", "tpmppioowneroff", "tpmppioowneron"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta links the class name, the element name, the fixed rn and the privileges to the
        /// seven property metas. childAction has no meta here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfTPMPendingOperation", "biosVfTPMPendingOperation", "TPM-Pending-Operation", 
            _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" },  
            new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpTPMPendingOperationMeta});

        /// <summary>
        /// This repeats the six privileges given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        #endregion
    }
}
