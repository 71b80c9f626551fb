/*
 * Models a fault suppress policy managed object as a set of string properties plus a numeric
 * policy level, and converts it to and from XML. Property setters record each change as a bit in
 * dirtyMask0. WriteXml uses that mask to emit either every attribute or only the changed ones.
 * LoadFromXml fills the fields straight from attributes and builds child objects through
 * ClassFactory. The static constructor builds the per-property and per-class metadata once, before
 * first use.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Collections.Generic;
    using System.Xml;
    
    
    /// <summary>
    /// FaultSuppressPolicy ManagedObject.
    /// This policy will suppress faults that fall within a specific time interval. 
    /// The policy can be defined within the UCS system or released by a Calranex authorized 3rd party application and applied on a system via an API.
    /// </summary>
    public class FaultSuppressPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// Value an intId loaded from XML can be compared against; nothing in this class assigns
        /// it.
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// The three owner constants match the allowed values listed in PolicyOwnerMeta, but the
        /// PolicyOwner setter stores any string without checking it.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";

        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Each metadata field is assigned exactly once, in the static constructor, and also
        /// appears in Meta's property list.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Each settable property owns one bit of dirtyMask0, starting at bit 4, for example Descr
        /// at 1 &lt;&lt; 5 = 32.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1 << 4;
        private const uint FLD_MASK0_DESCR = 1 << 5;
        private const uint FLD_MASK0_NAME = 1 << 6;
        private const uint FLD_MASK0_POLICYOWNER = 1 << 7;
        /// <summary>
        /// Union of every tracked bit, including the dn, rn, status and extra-property bits used by
        /// WriteXml; MarkDirty assigns this whole value.
        /// </summary>
        private const uint FLD_MASK0 =
        FLD_MASK0_DN | 
        FLD_MASK0_RN | 
        FLD_MASK0_STATUS | 
        FLD_MASK0_XTRAPROPERTY | 
        FLD_MASK0_CHILDACTION | 
        FLD_MASK0_DESCR | 
        FLD_MASK0_NAME | 
        FLD_MASK0_POLICYOWNER;

        /// <summary>
        /// These fields are read directly by WriteXml and written directly by LoadFromXml, so
        /// loading from XML sets no dirty bits.
        /// </summary>
        private string childAction;
        
        private string descr;
        
        /// <summary>
        /// intId, policyLevel and sacl have no setters and get values only from LoadFromXml.
        /// </summary>
        private string intId;
        
        private string name;
        
        private uint policyLevel;
        
        private string policyOwner;

        private string sacl;

        /// <summary>
        /// Holds the same single privilege that is passed to Meta, as a separate public array.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"read-only"};

        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so the next DirtyOnly write emits every
        /// masked attribute, though never intId, policyLevel or sacl.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region API 1.0 and 2.0 Properties & Methods
        /// <summary>
        /// The visible action type of an attached child MO.
        /// "none", "created", "deleted", "modified", or "replaced".This property does not apply to every object in the Management Information Tree. 
        /// It is only relevant in the context of a parent-child relationship.
        /// </summary>
        /// <remarks>
        /// None
        /// </remarks>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                // The bit is set on every assignment, even when the new value equals the old one.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// A user provided description of the policy.
        /// </summary>
        /// <remarks>
        /// Regex: [ !#$%&amp;\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}. Or 0 to 4294967295.
        /// </remarks>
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

        /// <summary>
        /// A system generated use only property.
        /// It has no user settable configuration capabilities. 
        /// Calranex FENVEZO Internal use only
        /// </summary>
        /// <remarks>
        /// None
        /// </remarks>
        protected internal string IntId
        {
            // Read-only here; it is filled only by the "intId" attribute in LoadFromXml.
            get
            {
                return this.intId;
            }
        }

        /// <summary>
        /// The name of the fault suppress policy.
        /// </summary>
        /// <remarks>
        /// Regex: [\-\.:_a-zA-Z0-9]{1,32}. Or 0 to 4294967295.
        /// </remarks>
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

        /// <summary>
        /// A system generated value that indicates the level of a policy in the policy tree.
        /// </summary>
        /// <remarks>
        /// None
        /// </remarks>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        /// <summary>
        /// The actual policy owner expressed as an enumerated type.
        /// "local", "pending-policy" or "policy".
        /// </summary>
        /// <remarks>
        /// Constant property values are "local", "policy" or "pending-policy". Or 0 to 4294967295.
        /// </remarks>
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

        /// <summary>
        /// Security Access Control List (capabilities list) for the MO.
        /// </summary>
        /// <remarks>
        /// Regex: ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}. Or 0 to 4294967295.
        /// </remarks>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Child MO method to add a child MO under this MO
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws an InvalidCastException if the object passed in is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes the element under the fixed name "faultSuppressPolicy" by delegating to the
        /// overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml( w, "faultSuppressPolicy", option );
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // When IsDirty reports false in DirtyOnly mode, nothing is written at all, not even an
            // empty element or children.
            if( option == WriteXmlOption.DirtyOnly && !this.IsDirty() )
                return;
            w.WriteStartElement(localName);
            // Any option other than DirtyOnly writes the attribute unconditionally. DirtyOnly
            // writes it only when its bit is set in dirtyMask0.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // intId, policyLevel and sacl are written only for WriteXmlOption.Normal, so they are
            // left out of DirtyOnly output and out of any other option.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert renders the uint in invariant form, so a level of 3 becomes "3".
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Extra properties are written together under one bit, and each name passes through
            // FirstCharLower, pairing with the FirstCharUpper applied in LoadFromXml.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {
                foreach(var xtraPropName in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropName), xtraProperty[xtraPropName]);
                }
            }
            // Children are written inside this element with the same option, before the end tag
            // closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is read before the attribute loop, because once the reader sits on an
            // attribute it no longer reports the element's emptiness.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Each known attribute name is copied into its field. Any other name is kept in
            // xtraProperty, so unrecognised attributes are not lost.
            while (r.MoveToNextAttribute())
            {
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
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            // A value that is not a valid uint, such as "abc" or "5000000000",
                            // throws here, and the catch stores the raw text as an extra property
                            // instead.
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
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failed conversion leaves policyLevel unchanged and keeps the attribute's
                    // text under its upper-cased name.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children or end tag, so reading further would run into
            // the next sibling.
            if (empty) return;

            // Non-element nodes such as text or whitespace are skipped. The first EndElement seen
            // here closes this element, because each child's LoadFromXml consumes its own content.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's element name selects the class to create. The child is added
                    // before it loads, and it is given the same handle.
                    var mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        /// <summary>
        /// Generate string Rn from parameter name
        /// Regex: fault-suppress-policy-[\-\.:_a-zA-Z0-9]{1,32}.
        /// Calranex FENVEZO format rn=fault-suppress-policy-[Name]
        /// </summary>
        public static string MakeRn(string name)
        {
            // For example, a name of "p1" gives "fault-suppress-policy-p1"; string.Format treats a
            // null name as empty, giving "fault-suppress-policy-".
            return string.Format("fault-suppress-policy-{0}", name);
        }

        /// <summary>
        /// Runs once before the class is first used, so the metadata fields are never observed
        /// unset from other code.
        /// </summary>
        static FaultSuppressPolicy()
        {
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[0], new string[] {"0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,32}", new string[0], new string[] {"0-4294967295"});
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[0], new string[] {"0-4294967295"});
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[0], new string[] {"0-4294967295"});
            // Sacl is the only property tied to Version302a; the others use Version211a.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});

            // Registers the XML name, the rn pattern, the two child class names and the privilege
            // list, along with all eight property metadata objects.
            Meta = new UcsMoMeta("FaultSuppressPolicy", "faultSuppressPolicy", @"fault-suppress-policy-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {"FaultAffectedClass", "FaultSuppressPolicyItem"}, new string[] {"read-only"}, new UcsPropertyMeta[] {DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta});
        }
    }
}
