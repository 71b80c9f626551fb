/*
 * Models a read-only bonding-mode record that is moved to and from an XML element named
 * osEthBondModeBalancedRR. LoadFromXml assigns the private fields straight from attributes. It
 * then builds nested objects through ClassFactory and loads each one recursively with the same
 * handle. WriteXml writes the same attributes back, filtered by the chosen option and by the
 * dirtyMask0 bitmask. Only MarkDirty and the Name and ChildAction setters set bits in that mask
 * here. The type initializer builds the attribute descriptors and the class descriptor once.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class OsEthBondModeBalancedRR : FenvezoManagedObject
    {

        #region Constants
        /// <summary>
        /// Allowed values of the type attribute; the static constructor passes them as TypeMeta's
        /// value list, while LoadFromXml stores whatever string arrives.
        /// </summary>
        public const string TYPE_ACTIVE_ACTIVE = "active-active";
        public const string TYPE_ACTIVE_PASSIVE = "active-passive";

        /// <summary>
        /// Bits of dirtyMask0. WriteXml also tests 1 for dn, 2 for rn, 4 for status and 8 for the
        /// extra attributes, so FLD_MASK0 = 1+2+4+8+16+32 = 63 covers all six.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0 = 63u;
        #endregion

        #region Constructor
        public OsEthBondModeBalancedRR()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Sets all six bits at once, so every mask-tracked attribute passes its bit test in a
        /// Dirty write, whereas each setter below sets only its own bit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            // The bit is set even when the new value equals the old one, so the attribute still
            // goes out in a Dirty write.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }

        }

        /// <summary>
        /// Has no setter, like PktsPerSlave, Sacl and Type: only LoadFromXml assigns the field, and
        /// WriteXml emits it only under the All option.
        /// </summary>
        public ushort IgmpResendCount
        {
            get
            {
                return this.igmpResendCount;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            // The value is not checked against NameMeta's pattern here; setting bit 32 is what
            // makes a Dirty write include the name attribute.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public ushort PktsPerSlave
        {
            get
            {
                return this.pktsPerSlave;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, before anything is added
        /// to the child list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "osEthBondModeBalancedRR", option);
        }

        /// <summary>
        /// Attributes fall into two groups. The mask-tracked ones (childAction, dn, name, rn,
        /// status and the extras) are written under any option but Dirty, and under Dirty only when
        /// their bit is set. The read-only ones are written only under All. Example: with
        /// dirtyMask0 = 32, a Dirty write that passes the IsDirty check emits just the name
        /// attribute, then whatever childWriteXml adds.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty with nothing dirty, no element is written at all, not even an empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("igmpResendCount", XmlConvert.ToString(this.igmpResendCount));
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsPerSlave", XmlConvert.ToString(this.pktsPerSlave));
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }

            // All extra attributes share bit 8, so they are written together or not at all. Keys
            // get a lower-case first letter again, reversing the upper-casing applied when they
            // were loaded.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (var entry in this.xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
                }

            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute node
            // IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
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
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "igmpResendCount":
                            // XmlConvert.ToUInt16 throws on text that is not an integer or lies
                            // outside 0 to 65535, such as "70000". The catch below then keeps the
                            // raw text as an extra attribute, and the field keeps its earlier
                            // value.
                            this.igmpResendCount = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "pktsPerSlave":
                            this.pktsPerSlave = XmlConvert.ToUInt16(r.Value);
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
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under an upper-cased first letter, so
                            // WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmptyElement)
            {
                return;
            }

            // Each child's LoadFromXml must consume everything up to its own end tag. That way the
            // first EndElement met here closes this element; text and other node kinds are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class to create. The child is attached before
                    // it loads, so it stays in the list even if its load throws.
                    var ucsBaseChild = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBaseChild);
                    ucsBaseChild.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Takes no key, so every call gives the same relative name, which matches the one given to
        /// Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "eth-bond-mode";
        }


        #endregion



        #region Fields
        /// <summary>
        /// Per-attribute descriptors, filled once by the static constructor and gathered into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IgmpResendCountMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PktsPerSlaveMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Backing fields for the attributes this class adds; dn, rn, status, dirtyMask0, child and
        /// xtraProperty are declared in a base type.
        /// </summary>
        private string childAction;
        private ushort igmpResendCount;
        private string name;
        private ushort pktsPerSlave;
        private string sacl;
        private string type;
        #endregion

        #region  Meta
        static OsEthBondModeBalancedRR()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
            // The descriptor records a range of 0-255, while the field is a ushort that
            // LoadFromXml fills with any value up to 65535.
            IgmpResendCountMeta = new UcsPropertyMeta("IgmpResendCount", "igmpResendCount", typeof(ushort), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-255" });
            // Name allows up to 16 characters drawn from letters, digits, hyphen, dot, colon and
            // underscore. Name and Status are the only ReadWrite descriptors in this class.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
            PktsPerSlaveMeta = new UcsPropertyMeta("PktsPerSlave", "pktsPerSlave", typeof(ushort), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-65535" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
            // Sacl is a comma-separated list of at most five items from none, del, mod, addchild
            // and cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // Status is a comma-separated list of at most four items from removed, created,
            // modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { TYPE_ACTIVE_ACTIVE, TYPE_ACTIVE_PASSIVE }, new string[] { "0-4294967295" });

            // Ties the class name, the XML element name and the relative name to all eight
            // property descriptors, and marks the whole object ReadOnly with the read-only
            // privilege.
            Meta = new UcsMoMeta("OsEthBondModeBalancedRR", "osEthBondModeBalancedRR", "eth-bond-mode", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new[] { "OsPrimarySlave" }, new[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, IgmpResendCountMeta, NameMeta, PktsPerSlaveMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });
        }

        public static string[] AccessPrivilege = { "read-only" };
        #endregion
    }
}
