/*
 * Represents one managed object as an XML element whose attributes map to string or uint fields,
 * and tracks in a bit mask which writable attributes have been changed. Each setter stores its
 * value and ORs its bit into dirtyMask0. WriteXml reads that mask under DirtyOnly to emit only
 * changed attributes, while All emits every attribute, read-only ones included. LoadFromXml fills
 * fields directly from attributes without touching the mask, keeps unknown or unparsable
 * attributes in xtraProperty, and recursively builds child objects through ClassFactory. The
 * static constructor builds the property and object metadata once, and MakeRn composes the
 * relative name from Name.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ExtvmmFNDReference : FenvezoManagedObject
    {
        #region constants
        
        public const string INT_ID_NONE = "none";
        #region POLICY_OWNER_ constants
        
        /// <summary>
        /// These three strings are the only values PolicyOwnerMeta lists as allowed for
        /// PolicyOwner.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        #endregion

        #endregion       

        
        #region FLD_ constants

        /// <summary>
        /// Bits 0 to 3 track the inherited dn, rn, status and xtraProperty, so this class's own
        /// flags start at bit 4: CHILDACTION is 16 and POLICYOWNER is 256.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_DESCR = 1u << 5;
        private const uint FLD_MASK0_FNDEFNAME = 1u << 6;
        private const uint FLD_MASK0_NAME = 1u << 7;
        private const uint FLD_MASK0_POLICYOWNER = 1u << 8;
        /// <summary>
        /// The sum of bits 0 through 8 is 1+2+4+...+256 = 511 (0x1FF); because the bits are
        /// distinct, + gives the same result as |.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)1 << 0) /* dn */ + ((uint)1 << 1) /* rn */ + ((uint)1 << 2) /* status */ + ((uint)1 << 3) /* xtraProperty */ + FLD_MASK0_CHILDACTION + FLD_MASK0_DESCR + FLD_MASK0_FNDEFNAME + FLD_MASK0_NAME + FLD_MASK0_POLICYOWNER;

        #endregion
        
        
        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta FnDefNameMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta OperFnDefNameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Fields start as null, and policyLevel as 0, until a setter or LoadFromXml assigns them.
        /// intId, operFnDefName, policyLevel and sacl have no dirty bit and no public setter, so
        /// only XML loading fills them.
        /// </summary>
        private string childAction = null;

        private string descr = null;

        private string fnDefName = null;

        private string intId = null;

        private string name = null;

        private string operFnDefName = null;

        private uint policyLevel = 0;

        private string policyOwner = null;

        private string sacl = null;

        public static string[] AccessPrivilege;

        /// <summary>
        /// Assigns rather than ORs the full mask, so every tracked attribute counts as changed and
        /// the next DirtyOnly write emits all of them.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each setter stores the value and sets its own bit, even when the value is unchanged;
        /// nothing in this class clears a bit again.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.descr = value;
                this.dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        public string FnDefName
        {
            get
            {
                return this.fnDefName;
            }
            set
            {
                this.fnDefName = value;
                this.dirtyMask0 |= FLD_MASK0_FNDEFNAME;
            }
        }


    
        /// <summary>
        /// Only LoadFromXml assigns intId, and WriteXml writes it only under WriteXmlOption.All.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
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
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        public string OperFnDefName
        {
            get
            {
                return this.operFnDefName;
            }
        }

        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                this.policyOwner = value;
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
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
        /// The cast means a ManagedObject that is not a UcsBase throws InvalidCastException instead
        /// of being added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        
        /*Write xml attributes for the MO*/
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the same XML tag name that Meta registers for this class.
            WriteXml(w, "extvmmFNDReference", option);
        }

        /*Write xml attributes with provided Xml tag name (localName) for the MO*/
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under DirtyOnly writes no element at all, and because of the early
            // return its children are not written either.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                    w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                    w.WriteAttributeString("descr", this.descr);
            }
            // Inherited fields are checked with literal bits 0 to 3 because they have no named
            // constants here.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (1 << 0)) != 0)) {
                    w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_FNDEFNAME) != 0)) {
                    w.WriteAttributeString("fnDefName", this.fnDefName);
            }
            // intId, operFnDefName, policyLevel and sacl are written only for All, never for
            // DirtyOnly or any other option, since no dirty bit tracks them.
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("intId", this.intId);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                    w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("operFnDefName", this.operFnDefName);
            }
            if (option == WriteXmlOption.All) {
                    // XmlConvert writes the uint in invariant form, for example 5 becomes "5",
                    // which is the form XmlConvert.ToUInt32 parses back on load.
                    w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)) {
                    w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (1 << 1)) != 0)) {
                    w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (1 << 2)) != 0)) {
                    w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (1 << 3)) != 0)) {
                // Extra attributes are written with keys passed through CoreUtils.FirstCharLower,
                // while LoadFromXml stored them through FirstCharUpper.
                foreach (string k in xtraProperty.Keys)
                {                                                   
                    w.WriteAttributeString (CoreUtils.FirstCharLower(k), xtraProperty[k]);                   
                }
            }
            // Children are written after the attributes and before WriteEndElement, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        
        /*Parse one MO xml tag. See if there are child xml tags to call recursively*/
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now: once MoveToNextAttribute moves the reader onto an
            // attribute, the property no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);

            // Attributes are assigned straight to the fields and bypass the setters, so loading
            // leaves dirtyMask0 unchanged.
            while (r.MoveToNextAttribute())
            {
                
                // If parsing throws, the attribute falls back to xtraProperty and loading goes on.
                // For example, policyLevel "-1" makes XmlConvert.ToUInt32 throw an
                // OverflowException, and "abc" makes it throw a FormatException.
                try
                {

                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fnDefName":
                            this.fnDefName = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operFnDefName":
                            this.operFnDefName = r.Value;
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


                        default:
                            // Attributes with no matching field are kept under their name with the
                            // first character passed through FirstCharUpper, so WriteXml can emit
                            // them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }

            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the nodes that follow it.
            if (isEmpty) {
                return;
            }
            // The loop ends at this element's end tag, and text or other node types are skipped.
            // It relies on each child's LoadFromXml leaving the reader on that child's own end
            // tag, because otherwise the child's EndElement would end this loop early.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement){
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child type is picked from the tag name. The child is added before it is
                    // loaded, and it gets the same handle.
                    UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
					child.Add (ucsBaseChild);
					ucsBaseChild.LoadFromXml(r, handle);
                }
            }

        }

        /// <summary>
        /// Compute RN to uniquely identify this MO instance
        /// </summary>
        public static string MakeRn(string name)
        {
            // For example, name "eth0" gives "fnd-ref-eth0", which matches the "fnd-ref-[Name]"
            // pattern registered in Meta.
            return string.Format("fnd-ref-{0}", name);
        }
        
	    
        /// <summary>
        /// Runs once, before the first use of the type, so every metadata field is set before any
        /// instance reads it.
        /// </summary>
        static ExtvmmFNDReference()
        {
            // The pattern limits descr to at most 256 characters from the listed set. FnDefName
            // allows 0 to 16 characters, while Name requires 1 to 16 because it is the Naming
            // property that forms the RN.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});

            FnDefNameMeta = new UcsPropertyMeta("FnDefName", "fnDefName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});

            OperFnDefNameMeta = new UcsPropertyMeta("OperFnDefName", "operFnDefName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});

            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            // PolicyOwner has no pattern; it is restricted instead by the list of the three
            // POLICY_OWNER_ constants.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});

            // Sacl is the only property tied to Version302a. Its pattern allows up to five
            // comma-separated keywords from none, del, mod, addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Status accepts up to four comma-separated values from removed, created, modified and
            // deleted, or an empty string.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Meta brings together the class and XML names, the RN pattern, the allowed child
            // class "FaultInst", the privileges and all ten property descriptors.
            Meta = new UcsMoMeta("ExtvmmFNDReference", "extvmmFNDReference", "fnd-ref-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.InputOutput, new string[] {"FaultInst"}, new string[] {"admin", "ls-config", "ls-config-policy", "ls-network", "pn-policy"}, new [] {DescrMeta, DnMeta, FnDefNameMeta, NameMeta, OperFnDefNameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta}); 
            // This repeats the same privilege list as Meta, as a separate array that callers can
            // read directly.
            AccessPrivilege = new string[] {"admin", "ls-config", "ls-config-policy", "ls-network", "pn-policy"};
        }
    }
}
