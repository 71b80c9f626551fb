/*
 * Maps the vnicRackServerDiscoveryProfile XML element to a managed object and back. LoadFromXml
 * copies each attribute straight into its field, keeps unknown or unparsable attributes in
 * xtraProperty, and builds child objects through ClassFactory. WriteXml emits the same attributes
 * and then the children. Public setters OR a bit into dirtyMask0, so WriteXml in Dirty mode writes
 * only the changed attributes. MarkDirty sets every bit, so the whole object is written again. The
 * static meta fields record each property's XML name, access type and allowed pattern, values or
 * range.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class VnicRackServerDiscoveryProfile : FenvezoManagedObject
    {
        public const string INT_ID_NONE = "none";

        public const string POLICY_OWNER_LOCAL = "local";

        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// This class's own dirty bits start at 0x10; WriteXml tests the lower bits 0x1, 0x2, 0x4
        /// and 0x8 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;

        private const uint FLD_MASK0_DESCR = 0x20;

        private const uint FLD_MASK0_MAXPORTS = 0x40;

        private const uint FLD_MASK0_NAME = 0x80;

        private const uint FLD_MASK0_POLICYOWNER = 0x100;

        /// <summary>
        /// Union of every bit WriteXml tests: 0x1 through 0x8 plus 0x10, 0x20, 0x40, 0x80 and 0x100
        /// gives 0x1ff.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so after this call a Dirty-mode WriteXml writes every
            // attribute that has a dirty bit.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // The literal equals FLD_MASK0_CHILDACTION, and every setter follows this pattern;
                // LoadFromXml assigns the fields directly, so loading leaves the mask untouched.
                this.dirtyMask0 |= 0x10;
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
                this.dirtyMask0 |= 0x20;
                this.descr = value;
            }
        }

        /// <summary>
        /// No setter and no dirty bit: the value comes only from LoadFromXml and is written only
        /// when WriteXml runs with the Default option.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        public ushort MaxPorts
        {
            get
            {
                return this.maxPorts;
            }

            set
            {
                // The setter stores any ushort; the 1-4096 range in MaxPortsMeta is not applied
                // here.
                this.dirtyMask0 |= 0x40;
                this.maxPorts = value;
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
                this.dirtyMask0 |= 0x80;
                this.name = value;
            }
        }

        /// <summary>
        /// Read-only like IntId: filled by LoadFromXml and written only under the Default option.
        /// </summary>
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
                this.dirtyMask0 |= 0x100;
                this.policyOwner = value;
            }
        }

        /// <summary>
        /// Read-only: filled by LoadFromXml and written only under the Default option.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child collection that LoadFromXml fills from nested elements.
            this.child.Add(mo);
        }

        /// <summary>
        /// Accepts 0 to 256 characters drawn from the listed punctuation, letters and digits, so
        /// the empty string matches.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MaxPortsMeta = new UcsPropertyMeta("MaxPorts", "maxPorts", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {"1-4096"});

        /// <summary>
        /// The naming property: 1 to 80 letters, digits, '-', '.', ':' or '_'; it fills the [Name]
        /// slot of the vnic-[Name] pattern used by Meta and MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,80}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The allowed values are the same three strings as the POLICY_OWNER_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Only this property is tagged Version302a; the pattern allows up to five comma-separated
        /// entries from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Allows up to four comma-separated entries from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The naming pattern vnic-[Name] matches MakeRn, and the privilege array passed here holds
        /// the same single entry as AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicRackServerDiscoveryProfile", "vnicRackServerDiscoveryProfile", "vnic-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] { "SwVlan" }, new string[] { "read-only" }, new UcsPropertyMeta[] {
			VnicRackServerDiscoveryProfile.DescrMeta,
			VnicRackServerDiscoveryProfile.DnMeta,
			VnicRackServerDiscoveryProfile.MaxPortsMeta,
			VnicRackServerDiscoveryProfile.NameMeta,
			VnicRackServerDiscoveryProfile.PolicyLevelMeta,
			VnicRackServerDiscoveryProfile.PolicyOwnerMeta,
			VnicRackServerDiscoveryProfile.RnMeta,
			VnicRackServerDiscoveryProfile.SaclMeta,
			VnicRackServerDiscoveryProfile.StatusMeta
		});

        private string childAction;

        private string descr;

        private string intId;

        private ushort maxPorts;

        private string name;

        private uint policyLevel;

        private string policyOwner;

        private string sacl;

        public VnicRackServerDiscoveryProfile()
        {
        }

        public static string[] AccessPrivilege = new string[] {"read-only"};

        public override void WriteXml(XmlWriter w, WriteXmlOption option = global::Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            // Delegates with the default element name vnicRackServerDiscoveryProfile.
            WriteXml(w, "vnicRackServerDiscoveryProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = global::Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object writes nothing at all, neither its element nor its
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Attributes guarded this way are written under any option other than Dirty, and in
            // Dirty mode only when their bit is set; for example, if only Descr was set, the mask
            // holds 0x20 and descr is the only such attribute emitted.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // intId, policyLevel and sacl have no dirty bit and are written only under the Default
            // option.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("intId", this.intId);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MAXPORTS) != 0)
            {
                // XmlConvert gives a culture-independent number, the form XmlConvert.ToUInt16
                // reads back in LoadFromXml.
                w.WriteAttributeString("maxPorts", XmlConvert.ToString(this.maxPorts));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string elem in this.xtraProperty.Keys)
                {
                    // Extra keys were stored with a capitalised first letter; lowering it restores
                    // the attribute name, so key Foo is written as foo.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(elem), this.xtraProperty[elem]);
                }
            }

            // Children are written inside this element, before it is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because XmlReader reports IsEmptyElement
            // as false while it is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to every child created below.
            this.SetHandle(handle);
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

                        case "maxPorts":
                            // An out-of-range or non-numeric value, such as 70000 for a ushort,
                            // throws and is caught below, so the raw string lands in xtraProperty
                            // instead.
                            this.maxPorts = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "name":
                            this.name = r.Value;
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
                            // Unknown attribute names are kept with the first letter capitalised,
                            // so WriteXml can write them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content or end tag, so reading on would consume
            // following nodes.
            if (isEmpty)
            {
                return;
            }

            while (r.Read())
            {
                // The first EndElement met here is this element's own close tag, because each
                // child's LoadFromXml consumes its content and end tag before returning.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the object type from the element name, and the child then
                    // reads its own attributes and descendants.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string name)
        {
            // Builds the relative name from the naming pattern, for example name rack1 gives
            // vnic-rack1.
            return string.Format("vnic-{0}", name);
        }
    }
}
