/*
 * Represents one power-management policy object as a set of string and number attributes, and
 * moves it to and from XML. Each public setter records a bit in dirtyMask0, and WriteXml reads
 * those bits so that a Dirty write sends only the attributes changed since the mask was last
 * cleared. LoadFromXml fills the fields straight from the element's attributes without touching
 * the mask. It then builds one child object per nested element through ClassFactory. Attribute
 * names it does not recognise are kept in xtraProperty, and WriteXml writes them back out. The
 * static metadata at the end describes each property's XML name, access type, allowed values and
 * format.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class PowerMgmtPolicy : FenvezoManagedObject
    {
        #region Constants

        /// <summary>
        /// The string constants list the values accepted for PolicyOwner, Profiling, the two skip
        /// checks and Style. These are the same lists given in the matching property metadata
        /// below. The setters do not check against them.
        /// </summary>
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string PROFILING_FALSE = "false";
        public const string PROFILING_NO = "no";
        public const string PROFILING_TRUE = "true";
        public const string PROFILING_YES = "yes";
        public const string SKIP_POWER_CHECK_FALSE = "false";
        public const string SKIP_POWER_CHECK_NO = "no";
        public const string SKIP_POWER_CHECK_TRUE = "true";
        public const string SKIP_POWER_CHECK_YES = "yes";
        public const string SKIP_POWER_DEPLOY_CHECK_FALSE = "false";
        public const string SKIP_POWER_DEPLOY_CHECK_NO = "no";
        public const string SKIP_POWER_DEPLOY_CHECK_TRUE = "true";
        public const string SKIP_POWER_DEPLOY_CHECK_YES = "yes";
        public const string STYLE_INTELLIGENT_POLICY_DRIVEN = "intelligent-policy-driven";
        public const string STYLE_MANUAL_PER_BLADE = "manual-per-blade";

        #endregion

        /// <summary>
        /// Holds the same privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "power-mgmt" };

        #region Fields

        /// <summary>
        /// The fields stay null, or 0 for policyLevel, until a setter or LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        /// <summary>
        /// Parsed from the policyLevel attribute as an unsigned 32-bit value. No setter exists, so
        /// only LoadFromXml changes it.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string profiling;
        private string sacl;
        private string skipPowerCheck;
        private string skipPowerDeployCheck;
        private string style;

        #endregion

        #region Constructors

        public PowerMgmtPolicy() { }

        #endregion

        #region Default Methods

        /// <summary>
        /// Sets all twelve low bits (4095 = 1+2+…+2048), so the next Dirty write emits dn, rn,
        /// status, the extra properties and every writable field.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        #endregion

        #region Properties

        /// <summary>
        /// Each setter ORs in its own bit and never clears any. Assigning the same value again
        /// still marks the field dirty.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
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
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// IntId, PolicyLevel and Sacl have getters only. Their values come solely from
        /// LoadFromXml, and WriteXml emits them only under WriteXmlOption.All.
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
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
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
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        public string Profiling
        {
            get
            {
                return this.profiling;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_PROFILING;
                this.profiling = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SkipPowerCheck
        {
            get
            {
                return this.skipPowerCheck;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_SKIPPOWERCHECK;
                this.skipPowerCheck = value;
            }
        }

        public string SkipPowerDeployCheck
        {
            get
            {
                return this.skipPowerDeployCheck;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_SKIPPOWERDEPLOYCHECK;
                this.skipPowerDeployCheck = value;
            }
        }

        public string Style
        {
            get
            {
                return this.style;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_STYLE;
                this.style = value;
            }
        }

        #endregion

        /// <summary>
        /// The cast throws InvalidCastException if the object is not a UcsBase. Children added here
        /// are written out by childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates using this object's own element name, powerMgmtPolicy, so callers need not
        /// supply it.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "powerMgmtPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When only changes are wanted and nothing is dirty, no element is written at all, not
            // even an empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;

            w.WriteStartElement(localName);
            // Any option other than Dirty writes the attribute unconditionally. Under Dirty it
            // goes out only if its bit is set; for example, after setting Descr alone the mask
            // holds 32, so only descr is written.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) w.WriteAttributeString("descr", descr);
            // Bits 1, 2 and 4 guard dn, rn and status, and bit 8 guards the extra properties. The
            // field masks below begin at 16 so they never overlap these bits.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1U) != 0)) w.WriteAttributeString("dn", dn);
            // Read-only attributes are sent only for a full write and never as part of a change
            // set.
            if (option == WriteXmlOption.All) w.WriteAttributeString("intId", intId);//readonly
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));//readonly
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)) w.WriteAttributeString("policyOwner", policyOwner);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PROFILING) != 0)) w.WriteAttributeString("profiling", profiling);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2U) != 0)) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);//readonly
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SKIPPOWERCHECK) != 0)) w.WriteAttributeString("skipPowerCheck", skipPowerCheck);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SKIPPOWERDEPLOYCHECK) != 0)) w.WriteAttributeString("skipPowerDeployCheck", skipPowerDeployCheck);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4U) != 0)) w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_STYLE) != 0)) w.WriteAttributeString("style", style);
            // Extra keys were stored with their first letter raised, so lowering it here restores
            // an attribute name like the one that was read.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8U) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, after all of its attributes, and before
            // the end tag closes it.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
    		// Captured before the attribute loop because MoveToNextAttribute moves the reader onto
    		// the attribute nodes, which do not report the element as empty.
    		bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Assignments here bypass the setters, so a freshly loaded object carries no dirty
            // bits from its attributes.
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
                        case "intId":
                            intId = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "policyLevel":
                            // XmlConvert.ToUInt32 throws on input such as "-1" or "4294967296".
                            // The catch below then keeps the raw text as an extra property named
                            // PolicyLevel, and policyLevel keeps its previous value.
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = r.Value;
                            break;
                        case "profiling":
                            profiling = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "skipPowerCheck":
                            skipPowerCheck = r.Value;
                            break;
                        case "skipPowerDeployCheck":
                            skipPowerDeployCheck = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "style":
                            style = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept rather than dropped, keyed with an
                            // upper-case first letter, for example "fooBar" becomes "FooBar".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (empty) return;
            while (r.Read())
            {
                // The first end element seen at this level closes this object. Nested elements are
                // consumed by the children's own LoadFromXml calls.
                if (XmlNodeType.EndElement == r.NodeType) return;
                if (XmlNodeType.Element == r.NodeType)
                {

                    // The element name selects the concrete class. The child is added to the list
                    // before its own attributes and children are loaded.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);

                }
            }
        }

        /// <summary>
        /// The relative name is a fixed string, the same one given to Meta, so a parent can hold
        /// only one such policy under this name.
        /// </summary>
        public static string MakeRn()
        {
            return "pwr-mgmt-policy";
        }

        #region Mo Factory

        /// <summary>
        /// One bit per writable or child-action field, from 16 up to 2048. Each setter, WriteXml
        /// and MarkDirty must agree on these values.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16U;
        private const uint FLD_MASK0_DESCR = 32U;
        private const uint FLD_MASK0_NAME = 64U;
        private const uint FLD_MASK0_POLICYOWNER = 128U;
        private const uint FLD_MASK0_PROFILING = 256U;
        private const uint FLD_MASK0_SKIPPOWERCHECK = 512U;
        private const uint FLD_MASK0_SKIPPOWERDEPLOYCHECK = 1024U;
        private const uint FLD_MASK0_STYLE = 2048U;
        /// <summary>
        /// The union of bits 1 through 2048 (4095), which covers both the shared low bits and every
        /// field bit above.
        /// </summary>
        private const uint FLD_MASK0 = 4095U;

        #endregion Mo Factory

        #region Properties metadata

        /// <summary>
        /// The pattern allows up to 256 characters from the listed punctuation, letters and digits.
        /// The range string spans the whole unsigned 32-bit range.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0U, FLD_MASK0_PROFILING, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Names are limited to 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore. An empty name also matches.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The allowed-value arrays repeat the POLICY_OWNER, PROFILING and SKIP constants declared
        /// at the top of the class.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ProfilingMeta = new UcsPropertyMeta("Profiling", "profiling", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0U, FLD_MASK0_PROFILING, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Sacl is a comma-separated list of at most five tokens taken from none, del, mod,
        /// addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SkipPowerCheckMeta = new UcsPropertyMeta("SkipPowerCheck", "skipPowerCheck", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SkipPowerDeployCheckMeta = new UcsPropertyMeta("SkipPowerDeployCheck", "skipPowerDeployCheck", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is a comma-separated list of up to four of removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StyleMeta = new UcsPropertyMeta("Style", "style", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "intelligent-policy-driven", "manual-per-blade" }, new string[] { "0-4294967295" });

        #endregion

        #region Meta information

        /// <summary>
        /// Ties together the class name, the XML element name, the fixed relative name, the
        /// privileges and the property metadata above. DescrMeta is listed but no ChildAction or
        /// IntId entry appears.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PowerMgmtPolicy", "powerMgmtPolicy", "pwr-mgmt-policy", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "power-mgmt" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, ProfilingMeta, RnMeta, SaclMeta, SkipPowerCheckMeta, SkipPowerDeployCheckMeta, StatusMeta, StyleMeta });

        #endregion
    }
}
