/*
 * Represents a flow control definition record and converts it to and from XML attributes and
 * nested child elements. The Descr, PolicyOwner and ChildAction setters flag changes in
 * dirtyMask0, and WriteXml consults those flags under DirtyOnly. LoadFromXml assigns fields
 * directly, without flagging them, converts policyLevel from text to a number, and keeps unknown
 * or unconvertible attributes in xtraProperty. Nested elements are created through ClassFactory,
 * stored in the inherited child list, and written back through childWriteXml. The rn is the fixed
 * string "flowctrl".
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class FlowctrlDefinition : FenvezoManagedObject
    {
        /// <summary>
        /// INT_ID_NONE names the value "none" for intId. The class itself never compares against
        /// it.
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// These three constants spell out the allowed values that PolicyOwnerMeta lists.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Three bits belong to this class's setters (0x10, 0x20, 0x40), and four are tested for
        /// dn, rn, status and extra attributes (1, 2, 4, 8). Their union is 0x7f = 127, which
        /// MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_POLICYOWNER = 0x40u;
        private const uint FLD_MASK0 = 0x7fu;

        /// <summary>
        /// Descr may hold up to 256 characters from letters, digits, space and the listed
        /// punctuation, and it is the one read-write text property with its own setter.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string),_VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Name allows up to 16 characters from letters, digits and the characters - . : _. It has
        /// no setter, so its value comes only from XML.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// PolicyLevel is the only numeric property, so LoadFromXml and WriteXml convert it with
        /// XmlConvert.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint),_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string),_VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
            new string[] {"local", "pending-policy", "policy"},
            new string[] {"0-4294967295"}
        );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string),_VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Meta gives the rn as the literal "flowctrl", with no naming placeholder. Its privilege
        /// list matches AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FlowctrlDefinition", "flowctrlDefinition", "flowctrl", _VersionMeta.Version101e, UcsMoMeta.AccessType.Create, new string[] { "FlowctrlItem" },
            new string[] { "admin", "ls-network", "ls-network-policy", "ls-qos-policy" },
            new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta }
        );

        private string childAction;
        private string descr;
        /// <summary>
        /// intId has no property meta, no setter and no dirty bit. It is read from XML and written
        /// only under AllConfig.
        /// </summary>
        private string intId;
        private string name;
        /// <summary>
        /// policyLevel stays 0 until a valid policyLevel attribute is loaded.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;

        public static string[] AccessPrivilege =  { "admin", "ls-network", "ls-network-policy", "ls-qos-policy" };

        /// <summary>
        /// MarkDirty sets all seven tracked bits at once, replacing whatever was there.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return this.childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; }
        }

        public string Descr
        {
            get { return this.descr; }
            set { dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value; }
        }

        /// <summary>
        /// IntId is read-only and visible only within the assembly and to subclasses.
        /// </summary>
        protected internal string IntId
        {
            get { return this.intId; }
        }

        public string Name
        {
            get { return this.name; }
        }

        public uint PolicyLevel
        {
            get { return this.policyLevel; }
        }

        public string PolicyOwner
        {
            get { return this.policyOwner; }
            // The setter does not check the value against local, pending-policy and policy. It
            // only flags bit 0x40 and stores the value.
            set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; this.policyOwner = value; }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        /// <summary>
        /// An argument that is not a UcsBase makes the cast throw. Children added here are emitted
        /// by childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.AllConfig)
        {
            WriteXml(w, "flowctrlDefinition", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.AllConfig)
        {
            // Under DirtyOnly, an object that IsDirty reports as clean produces no output at all.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Under DirtyOnly, only attributes whose bits are set are written. Under AllConfig,
            // all of them are written. Under any other option, intId, name, policyLevel and sacl
            // are skipped. For example, after setting Descr alone (mask 0x20), DirtyOnly writes
            // only descr.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                // XmlConvert writes the number in invariant form, such as "3", which
                // XmlConvert.ToUInt32 reads back on load.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Extra attributes share bit 8 and are written with their first letter lowered back.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Attributes are applied in document order, and each one is handled on its own.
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
                            // A value that is not a valid unsigned 32-bit number makes ToUInt32
                            // throw. For example, "-1" or "abc" leaves policyLevel unchanged and
                            // goes to the catch block.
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
                            // Unknown attributes are kept under a capitalised name so that
                            // WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Text that failed to convert is kept as an extra property, so for example
                    // policyLevel="abc" is stored under "PolicyLevel".
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // The flag read before the attribute loop tells whether the element is self-closing.
            // In that case there is nothing more to read.
            if (isEmpty) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes up to its own end tag, so the end tag seen at
                // this level closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The child object is created from the element name, added to the list, and
                    // then loaded with the same handle.
                    UcsBase o = ClassFactory.CreateObject(r.Name);
                    this.child.Add(o);
                    o.LoadFromXml(r, handle);                    
                }
            }
        }

        public static string MakeRn()
        {
            // There is no naming property, so every call returns the same "flowctrl" rn that Meta
            // declares.
            return String.Format("flowctrl");
        }
    }

}
