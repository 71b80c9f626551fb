/*
 * Models one adaptor-port-to-iom-port connection as a managed object and converts it to and from
 * an XML element. Each public setter stores its value and ORs that field's bit into the inherited
 * dirtyMask0. When WriteXml is called with the Dirty option, it reads that mask and writes only
 * the attributes that changed. LoadFromXml assigns fields directly without touching the mask,
 * keeps unknown or unparsable attributes in xtraProperty, and builds nested child objects through
 * ClassFactory. Static property metadata and the Meta object, built in the static constructor,
 * describe each attribute and the rn pattern.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Relies on members declared outside this class (dirtyMask0, dn, rn, status, xtraProperty,
    /// child, IsDirty, childWriteXml, SetHandle), so their behaviour comes from the base chain.
    /// </summary>
    public class EquipmentAdaptorConnDef : FenvezoManagedObject
    {
    #region Constants

        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These three strings are the only values listed as allowed in PolicyOwnerMeta below.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

    #endregion // Constants

    #region Properties

        #region AdaptorEp Property
        /// <summary>
        /// This class's own dirty bits start at 16, because WriteXml tests bits 1, 2, 4 and 8 for
        /// dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_ADAPTOREP = 16u;

        private ushort adaptorEp;

        /// <summary>
        /// This property gets/sets the value of the attribute with the same name. 
        /// </summary>
        public ushort AdaptorEp
        {
            get { return adaptorEp; } 
            set { adaptorEp = value; dirtyMask0 |= FLD_MASK0_ADAPTOREP; }
        }

        /// <summary>
        /// AdaptorEp and IomEp are Naming properties: their values fill the two placeholders in
        /// Meta's rn pattern and are the two arguments of MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta AdaptorEpMeta = new UcsPropertyMeta("AdaptorEp", "adaptorEp", typeof(ushort), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        #endregion // AdaptorEp Property

        #region ChildAction Property
        private const uint FLD_MASK0_CHILDACTION = 32u;

        private string childAction;

        /// <summary>
        /// This property gets/sets the value of the attribute with the same name. 
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; } 
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
        }

        #endregion // ChildAction Property

        #region Descr Property
        private const uint FLD_MASK0_DESCR = 64u;

        private string descr;

        /// <summary>
        /// This property gets/sets the value of the attribute with the same name. 
        /// </summary>
        public string Descr
        {
            get { return descr; } 
            set { descr = value; dirtyMask0 |= FLD_MASK0_DESCR; }
        }

        /// <summary>
        /// Accepts 0 to 256 characters drawn from letters, digits, space and the punctuation listed
        /// in the class.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.RW, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        #endregion // Descr Property

        #region Dn Property
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_NAME, null, new string[] {}, new string[] {"0-4294967295"});

        #endregion // Dn Property

        #region IntId Property
        /// <summary>
        /// Has no setter and no dirty bit. Only LoadFromXml assigns it, and WriteXml emits it only
        /// when the option is All.
        /// </summary>
        private string intId;

        /// <summary>
        /// This property gets the value of the attribute with the same name. 
        /// </summary>
        protected internal string IntId
        {
            get { return intId; } 
        }

        #endregion // IntId Property

        #region IomEp Property
        private const uint FLD_MASK0_IOMEP = 128u;

        private ushort iomEp;

        /// <summary>
        /// This property gets/sets the value of the attribute with the same name. 
        /// </summary>
        public ushort IomEp
        {
            get { return iomEp; } 
            set { iomEp = value; dirtyMask0 |= FLD_MASK0_IOMEP; }
        }

        public static readonly UcsPropertyMeta IomEpMeta = new UcsPropertyMeta("IomEp", "iomEp", typeof(ushort), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        #endregion // IomEp Property

        #region Name Property
        private const uint FLD_MASK0_NAME = 256u;

        private string name;

        /// <summary>
        /// This property gets/sets the value of the attribute with the same name. 
        /// </summary>
        public string Name
        {
            get { return name; } 
            set { name = value; dirtyMask0 |= FLD_MASK0_NAME; }
        }

        /// <summary>
        /// Limits Name to at most 16 characters of letters, digits, hyphen, dot, colon or
        /// underscore.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.RW, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        #endregion // Name Property

        #region PolicyLevel Property
        /// <summary>
        /// Read-only like intId: it is filled only by LoadFromXml, parsed as a uint, and written
        /// back only under option All.
        /// </summary>
        private uint policyLevel;

        /// <summary>
        /// This property gets the value of the attribute with the same name. 
        /// </summary>
        public uint PolicyLevel
        {
            get { return policyLevel; } 
        }

        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        #endregion // PolicyLevel Property

        #region PolicyOwner Property
        private const uint FLD_MASK0_POLICYOWNER = 512u;

        private string policyOwner;

        /// <summary>
        /// This property gets/sets the value of the attribute with the same name. 
        /// </summary>
        public string PolicyOwner
        {
            get { return policyOwner; } 
            set { policyOwner = value; dirtyMask0 |= FLD_MASK0_POLICYOWNER; }
        }

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] {"0-4294967295"});

        #endregion // PolicyOwner Property

        #region Rn Property
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_NAME, null, new string[] {}, new string[] {"0-4294967295"});

        #endregion // Rn Property

        #region Sacl Property
        /// <summary>
        /// Filled only from XML and emitted only under option All. Its metadata pattern allows a
        /// comma-separated list of up to five of the tokens none, del, mod, addchild and cascade.
        /// </summary>
        private string sacl;

        /// <summary>
        /// This property gets the value of the attribute with the same name. 
        /// </summary>
        public string Sacl
        {
            get { return sacl; } 
        }

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        #endregion // Sacl Property

        #region Status Property
        /// <summary>
        /// No field is declared here for Status. Its value lives in the inherited status field, and
        /// WriteXml checks it against dirty bit 4.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.RW, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        #endregion // Status Property

    #endregion // Properties

    #region Stock functions

        /// <summary>
        /// 1023 is 1+2+4+…+512, which covers every bit from dn (1) up to policyOwner (512).
        /// </summary>
        private const uint FLD_MASK0 = 1023u;

        /// <summary>
        /// Sets every tracked bit at once, including dn, rn, status and extras, so a later Dirty
        /// write emits all of those attributes. The read-only intId, policyLevel and sacl still
        /// need option All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the ManagedObject passed in is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed element name that Meta registers for this class.
            WriteXml(w, "equipmentAdaptorConnDef", option);
        }

        /// <summary>
        /// Each attribute follows one of two gates. Settable and naming fields are written for any
        /// option except Dirty, and under Dirty only if their bit is set. Read-only fields are
        /// written only under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object with nothing changed writes no element at all, not even an
            // empty one, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADAPTOREP) != 0)
                w.WriteAttributeString("adaptorEp", XmlConvert.ToString(adaptorEp));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);
            // Bits 1, 2, 4 and 8 are not set by any setter in this class, so under Dirty these
            // four only appear after MarkDirty or through base-class code that sets them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", intId);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_IOMEP) != 0)
                w.WriteAttributeString("iomEp", XmlConvert.ToString(iomEp));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);

            // Extra attributes are stored with an upper-case first letter and are lower-cased
            // again here, so "fooBar" loaded as "FooBar" is written back as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
                foreach (var prop in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);

            // Children are written inside this element, after all the attributes, and the same
            // option is passed down to them.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. On return, the
        /// reader sits on the matching end element, or still on the attributes of an empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute, because once the reader moves onto an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;

            // The handle is stored before parsing and is also passed to every child, so the whole
            // subtree shares it.
            base.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                // A parse failure is caught for each attribute separately. For example,
                // adaptorEp="70000" overflows ToUInt16, so it is stored as extra property
                // "AdaptorEp" with the raw text, and the field keeps its previous value.
                try
                {
                    switch(r.Name)
                    {
                        case "adaptorEp":
                            adaptorEp = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "intId":
                            intId = r.Value;
                            break;
                        case "iomEp":
                            iomEp = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "policyLevel":
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = r.Value;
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
                        default:
                            // Unrecognised attribute names are kept rather than dropped, so
                            // WriteXml can write them back out.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // No server help, add it as xtra
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children and no end tag, so reading further would consume
            // the parent's nodes.
            if (isEmpty) return; ;

            // Reads node by node until this element's end tag. Text, comments and whitespace are
            // ignored.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if(r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the concrete type. The child is added before it
                    // loads, and its own LoadFromXml consumes its whole subtree, so this loop
                    // continues at the next sibling.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the two endpoints. For example, adaptorEp 1 and iomEp 2
        /// give "adaptor-port-1-iom-port-2", matching Meta's
        /// "adaptor-port-[AdaptorEp]-iom-port-[IomEp]".
        /// </summary>
        public static string MakeRn(ushort adaptorEp, ushort iomEp)
        {
            return String.Format("adaptor-port-{0}-iom-port-{1}", adaptorEp.ToString(), iomEp.ToString());
        }

    #endregion // Stock functions

    #region Constructors

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Static field initializers run before this body, so every *Meta field referenced here is
        /// already built. ChildAction and IntId have no metadata and are left out of the list.
        /// </summary>
        static EquipmentAdaptorConnDef()
        {
            Meta = new UcsMoMeta("EquipmentAdaptorConnDef", "equipmentAdaptorConnDef", "adaptor-port-[AdaptorEp]-iom-port-[IomEp]", _VersionMeta.Version202m, UcsMoMeta.AccessType.Naming, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {AdaptorEpMeta, DescrMeta, DnMeta, IomEpMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta});
        }

    #endregion // Constructors

        public static string[] AccessPrivilege = {""};
    }
}
