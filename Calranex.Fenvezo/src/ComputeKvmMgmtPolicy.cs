/*
 * Holds the attributes of one computeKvmMgmtPolicy XML element and moves them between XML and
 * typed fields. LoadFromXml fills the private fields directly, so loading leaves the dirty mask
 * untouched. Public setters, by contrast, each set one bit in dirtyMask0. WriteXml reads that
 * mask: under the Dirty option it emits only changed attributes, and under All it emits every
 * attribute. Attributes the switch does not know are kept in xtraProperty and echoed back on
 * write. Nested elements become child objects through ClassFactory, and each child is loaded and
 * written recursively.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ComputeKvmMgmtPolicy : FenvezoManagedObject
    {

        #region	Constants

        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string VMEDIA_ENCRYPTION_DISABLE = "disable";
        public const string VMEDIA_ENCRYPTION_ENABLE = "enable";
        #endregion
        /// <summary>
        /// Lists the same eight privilege names that are passed to the Meta descriptor below, so a
        /// change to one list has to be copied to the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-ext-access", "ls-server", "ls-server-oper", "ls-server-policy" };

        #region Constructor
        public ComputeKvmMgmtPolicy()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sets all nine bits: 0x1|0x2|0x4|0x8 plus the five field masks 0x10 to 0x100 add up to
        /// 0x1ff. A later Dirty write then emits every attribute that a Dirty write can emit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Appends the object without checking for duplicates or type; childWriteXml later writes
        /// whatever is in the list.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // Uses the same element name as the XML name in Meta, so output can be read back by
            // LoadFromXml and ClassFactory.
            WriteXml(w, "computeKvmMgmtPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // An unchanged object under Dirty writes nothing at all, not even an empty element.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) { w.WriteAttributeString("childAction", ChildAction); }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) { w.WriteAttributeString("descr", Descr); }
            // The bits 0x1, 0x2, 0x4 and 0x8 gate dn, rn, status and the extra attributes; the
            // named FLD_MASK0 constants start at 0x10 above them.
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) { w.WriteAttributeString("dn", dn); }
            // intId, policyLevel and sacl have no setter and no dirty bit, so they are written
            // only under All and are left out for every other option.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All) { w.WriteAttributeString("intId", IntId); }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) { w.WriteAttributeString("name", Name); }
            // XmlConvert.ToString gives the invariant integer text that XmlConvert.ToUInt32 parses
            // on load, so the value round-trips.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All) { w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(PolicyLevel)); }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) { w.WriteAttributeString("policyOwner", PolicyOwner); }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) { w.WriteAttributeString("rn", rn); }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All) { w.WriteAttributeString("sacl", Sacl); }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) { w.WriteAttributeString("status", status); }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VMEDIAENCRYPTION) != 0) { w.WriteAttributeString("vmediaEncryption", VmediaEncryption); }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                // Keys were stored with their first letter raised on load; lowering it here
                // restores the original attribute name, for example "fooBar" -> "FooBar" ->
                // "fooBar".
                foreach (string curKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(curKey), xtraProperty[curKey]);
                }
            }
            // Children are written inside this element, before the end tag, with the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // This must be read before the attribute loop: once the reader sits on an attribute
            // node, IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);

            // Read xml attributes into properties
            while (r.MoveToNextAttribute())
            {
                // Only the policyLevel conversion can throw here, for non-numeric text or values
                // outside 0 to 4294967295. The raw text then goes into xtraProperty instead of
                // failing the whole load.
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
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                        case "vmediaEncryption":
                            this.vmediaEncryption = r.Value;
                            break;

                        default:
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's nodes.
            if (isEmpty) return;
            // Read child objects
            while (r.Read())
            {
                // End of current MO ?
                if (r.NodeType == XmlNodeType.EndElement) {
                    // This end tag belongs to this element because each nested LoadFromXml call is
                    // relied on to consume its own end tag.
                    return;
                }
                // Child element ?
                else if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the class; the child gets the same handle and is
                    // added before it loads its own attributes and children.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Properties
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                // Only the setters mark fields dirty; LoadFromXml assigns the backing fields, so
                // freshly loaded objects stay clean.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }

        public string VmediaEncryption
        {
            get
            {
                return vmediaEncryption;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_VMEDIAENCRYPTION;
                vmediaEncryption = value;
            }
        }

        /// <summary>
        /// Dirty writes include childAction once this is set, through bit 0x10.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// intId, PolicyLevel and Sacl are read-only here and are filled only from XML.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return intId;
            }

        }

        public uint PolicyLevel
        {
            get
            {
                return policyLevel;
            }

        }

        public string Sacl
        {
            get
            {
                return sacl;
            }

        }

        #endregion

        #region Fields
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string vmediaEncryption;
        #endregion

        #region ClassMeta

        /// <summary>
        /// Allows 0 to 256 characters drawn from space, the listed punctuation, letters and digits.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Name is set at creation and limited to 1 to 16 characters of hyphen, dot, colon,
        /// underscore, letters or digits. It also forms the last part of the rn.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Restricts policyOwner to the three POLICY_OWNER constants.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL , POLICY_OWNER_PENDING_POLICY , POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Sacl is tagged with a later version than the other properties. Its value is a comma list
        /// of up to five of none, del, mod, addchild or cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is a comma list of up to four of removed, created, modified or deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Restricts vmediaEncryption to the two VMEDIA_ENCRYPTION constants.
        /// </summary>
        public static readonly UcsPropertyMeta VmediaEncryptionMeta = new UcsPropertyMeta("VmediaEncryption", "vmediaEncryption", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VMEDIA_ENCRYPTION_DISABLE , VMEDIA_ENCRYPTION_ENABLE }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template "kvm-mgmt-policy-[Name]" matches what MakeRn builds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeKvmMgmtPolicy", "computeKvmMgmtPolicy", "kvm-mgmt-policy-[Name]", _VersionMeta.Version222c, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-ext-access", "ls-server", "ls-server-oper", "ls-server-policy" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, VmediaEncryptionMeta });

        private const uint FLD_MASK0_CHILDACTION = 0x10;

        private const uint FLD_MASK0_DESCR = 0x20;

        private const uint FLD_MASK0_NAME = 0x40;

        private const uint FLD_MASK0_POLICYOWNER = 0x80;

        private const uint FLD_MASK0_VMEDIAENCRYPTION = 0x100;

        /// <summary>
        /// Union of the four low bits 0x1 to 0x8 and the five field masks; MarkDirty assigns it.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;

        #endregion

        /// <summary>
        /// Performs no validation, so for example "p1" gives "kvm-mgmt-policy-p1", and an empty
        /// name gives just the prefix.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("kvm-mgmt-policy-{0}", name);
        }
    }
}
