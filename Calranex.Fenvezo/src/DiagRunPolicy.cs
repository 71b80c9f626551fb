/*
 * Holds one diagnostic run policy object. Setters record each change as a bit in dirtyMask0, and
 * LoadFromXml fills fields directly, so loading marks nothing dirty. WriteXml then emits either
 * every attribute or, with the Dirty option, only the flagged ones, and writes nested child
 * objects after the attributes. The static constructor builds the per-property metadata and the
 * class Meta once, before the type is first used.
 */
using System;
using System.Collections.Generic;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class DiagRunPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// The three owner strings are the values PolicyOwnerMeta lists as allowed for policyOwner.
        /// </summary>
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FailureActionMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SuccessActionMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Same privilege names that the static constructor passes into Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "pn-policy" };

        #region Constructors
        public DiagRunPolicy()
        { }

        #endregion

        #region Properties
        private string childAction;
        /// <summary>
        /// Each settable property ORs its own bit into dirtyMask0, so a Dirty write can tell
        /// exactly which attributes the caller changed.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }

        private string descr;
        public string Descr { get { return descr; } set { descr = value; dirtyMask0 |= FLD_MASK0_DESCR; } }

        private string failureAction;
        public string FailureAction { get { return failureAction; } set { failureAction = value; dirtyMask0 |= FLD_MASK0_FAILUREACTION; } }

        private string intId;
        /// <summary>
        /// IntId, PolicyLevel and Sacl have no setter and no dirty bit; they change only through
        /// LoadFromXml and are written only under WriteXmlOption.All.
        /// </summary>
        protected internal string IntId { get { return intId; } }

        private string name;
        public string Name { get { return name; } set { name = value; dirtyMask0 |= FLD_MASK0_NAME; } }

        private uint policyLevel;
        public uint PolicyLevel { get { return policyLevel; } }

        private string policyOwner;
        public string PolicyOwner { get { return policyOwner; } set { policyOwner = value; dirtyMask0 |= FLD_MASK0_POLICYOWNER; } }

        private string sacl;
        public string Sacl { get { return sacl; } }

        private string successAction;
        public string SuccessAction { get { return successAction; } set { successAction = value; dirtyMask0 |= FLD_MASK0_SUCCESSACTION; } }

        /// <summary>
        /// Bits 0 to 3 flag dn, rn, status and the extra properties, which are not declared in this
        /// class; bits 4 to 9 flag this class's writable fields.
        /// </summary>
        private const uint FLD_MASK0_DN = 1U << 0;
        private const uint FLD_MASK0_RN = 1U << 1;
        private const uint FLD_MASK0_STATUS = 1U << 2;
        private const uint FLD_MASK0_XTRAPROPERTIES = 1U << 3;
        private const uint FLD_MASK0_CHILDACTION = 1U << 4;
        private const uint FLD_MASK0_DESCR = 1U << 5;
        private const uint FLD_MASK0_FAILUREACTION = 1U << 6;
        private const uint FLD_MASK0_NAME = 1U << 7;
        private const uint FLD_MASK0_POLICYOWNER = 1U << 8;
        private const uint FLD_MASK0_SUCCESSACTION = 1U << 9;
        /// <summary>
        /// OR of all ten flags, bits 0 through 9, which is 0x3FF or 1023.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_DN | FLD_MASK0_FAILUREACTION | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_SUCCESSACTION | FLD_MASK0_XTRAPROPERTIES;
        #endregion

        #region Mutators
        /// <summary>
        /// Even with every bit set, a Dirty write still omits intId, policyLevel and sacl, because
        /// those are written only under All.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }
        #endregion

        #region Writer
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Default element name; the overload below lets a caller write the same content under
            // another name.
            WriteXml(w, "diagRunPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing changed, no element is written at all, not even an empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Under Dirty each attribute depends on its own bit. For example, after only Descr is
            // set, dirtyMask0 is 32 (bit 5), so descr is the only attribute written. Any other
            // option writes all of these attributes unconditionally.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) { w.WriteAttributeString("descr", descr); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DN) != 0)) { w.WriteAttributeString("dn", dn); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_FAILUREACTION) != 0)) { w.WriteAttributeString("failureAction", failureAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("intId", intId); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) { w.WriteAttributeString("name", name); }
            // XmlConvert formats the uint culture-independently, matching the XmlConvert.ToUInt32
            // parse in LoadFromXml.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel)); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)) { w.WriteAttributeString("policyOwner", policyOwner); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_RN) != 0)) { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", sacl); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_STATUS) != 0)) { w.WriteAttributeString("status", status); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SUCCESSACTION) != 0)) { w.WriteAttributeString("successAction", successAction); }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTIES) != 0))
            {
                // Keys were stored with their first letter uppercased on read and are lowercased
                // here, so "fooBar" is kept as "FooBar" and written back as "fooBar".
                foreach (KeyValuePair<string, string> entry in xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
                }
            }
            // Children must follow all attributes, because XmlWriter cannot add attributes once
            // element content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region Reader

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute node,
            // IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Values go straight into the fields rather than through the properties, so loading
            // sets no dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "descr":
                        descr = r.Value;
                        break;

                    case "dn":
                        dn = r.Value;
                        break;

                    case "failureAction":
                        failureAction = r.Value;
                        break;

                    case "intId":
                        intId = r.Value;
                        break;

                    case "name":
                        name = r.Value;
                        break;

                    case "policyLevel":
                        // A non-numeric or out-of-range value, such as "-1", makes ToUInt32 throw.
                        // The catch below then keeps it in xtraProperty under "PolicyLevel" and
                        // leaves policyLevel unchanged.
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

                    case "successAction":
                        successAction = r.Value;
                        break;

                    default:
                        // Unrecognised attributes are kept under a first-letter-uppercased key so
                        // WriteXml can emit them again.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;

                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no content or end tag to read past, so the child loop is
            // skipped.
            if (!empty)
            {
                // Each child's LoadFromXml reads its own subtree; when the child follows this same
                // pattern, it stops on its own end tag, so the next EndElement seen here closes
                // this element.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }

                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name chooses the object type. The child is added to the list
                        // before its attributes and nested elements are read into it.
                        UcsBase bChild = ClassFactory.CreateObject(r.Name);
                        child.Add(bChild);
                        bChild.LoadFromXml(r, handle);
                    }
                }
            }
        }
        #endregion

        #region Naming
        /// <summary>
        /// MakeRn("default") returns "diag-policy-default", matching the "diag-policy-[Name]"
        /// template given to Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("diag-policy-{0}", name);
        }
        #endregion

        #region META
        static DiagRunPolicy()
        {
            // Descr accepts 0 to 256 characters drawn from letters, digits, space and the listed
            // punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] { "0-4294967295" });
            // FailureAction is a comma-separated list of at most five tokens, for example
            // "tech-support,skip-remaining". SuccessAction below uses the same tokens without
            // skip-remaining, and allows at most four.
            FailureActionMeta = new UcsPropertyMeta("FailureAction", "failureAction", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|nothing|tech-support|wait-debug|skip-remaining),){0,4}(defaultValue|nothing|tech-support|wait-debug|skip-remaining){0,1}", new string[] {}, new string[] { "0-4294967295" });
            // Name is the naming property, 1 to 16 characters from letters, digits and "-", ".",
            // ":" and "_". Its value ends up inside the rn from MakeRn.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            // PolicyOwner has no pattern; it is limited to these three listed values instead.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] { "0-4294967295" });
            // Sacl allows at most five comma-separated tokens from its set, and Status below
            // allows at most four.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
            SuccessActionMeta = new UcsPropertyMeta("SuccessAction", "successAction", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|nothing|tech-support|wait-debug),){0,3}(defaultValue|nothing|tech-support|wait-debug){0,1}", new string[] {}, new string[] { "0-4294967295" });

            // The property array holds ten metas. ChildAction and IntId have none, even though
            // both are read and written as XML attributes.
            Meta = new UcsMoMeta("DiagRunPolicy", "diagRunPolicy", "diag-policy-[Name]", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadOnly, new string[] {"DiagBladeTest", "DiagNetworkTest"}, new string[] {"admin", "pn-policy"}, new UcsPropertyMeta[] { DescrMeta, DnMeta, FailureActionMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, SuccessActionMeta }
            );
        }
        #endregion
    }
}
