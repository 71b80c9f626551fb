/*
 * Represents one "extvmmVMNDRef" managed object in memory. A static constructor describes its
 * properties and the object itself through UcsPropertyMeta and UcsMoMeta, and instances hold the
 * attribute values as private fields. LoadFromXml fills those fields from an XML element's
 * attributes, keeps unrecognised or unparsable attributes in xtraProperty, and builds child
 * objects recursively from nested elements. Public setters record each change as a bit in
 * dirtyMask0. WriteXml reads that mask, so a Dirty write emits only the changed attributes while
 * an All write emits everything, including read-only values that only LoadFromXml can fill.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class ExtvmmVMNDRef : FenvezoManagedObject
    {
        /// <summary>
        /// The two config qualifier constants are exactly the allowed values given to
        /// ConfigQualifierMeta in the static constructor.
        /// </summary>
        public const string CONFIG_QUALIFIER_DUPLICATE_VMND_REFERENCE = "duplicate-vmnd-reference";
        public const string CONFIG_QUALIFIER_NORMAL = "normal";
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Holds the same three privilege names passed to Meta, but as a separate array, so
        /// replacing or editing this public array leaves Meta's copy unchanged.
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// 0x7ff sets the eleven bits 0x1 through 0x400. Bits 0x1, 0x2, 0x4 and 0x8 have no named
        /// constant here; WriteXml tests them directly for dn, rn, status and the extra attributes,
        /// while the named masks below cover the settable fields.
        /// </summary>
        private const uint FLD_MASK0 = 0x7ffu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_FNDEFNAME = 0x40u;
        private const uint FLD_MASK0_FNNAME = 0x80u;
        private const uint FLD_MASK0_NAME = 0x100u;
        private const uint FLD_MASK0_POLICYOWNER = 0x200u;
        private const uint FLD_MASK0_VMNETWORKDEFNAME = 0x400u;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta ConfigQualifierMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FnDefNameMeta;
        public static readonly UcsPropertyMeta FnNameMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OperVmNetworkDefNameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VmNetworkDefNameMeta;
        /// <summary>
        /// childAction and intId are loaded and written like the other attributes but have no
        /// UcsPropertyMeta entry in Meta's property list.
        /// </summary>
        private string childAction;
        private string configQualifier;
        private string descr;
        private string fnDefName;
        private string fnName;
        private string intId;
        private string name;
        private string operVmNetworkDefName;
        /// <summary>
        /// policyLevel is the only non-string field: LoadFromXml parses it with XmlConvert.ToUInt32
        /// and WriteXml formats it back with XmlConvert.ToString.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        /// <summary>
        /// These three values match the allowed list given to PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        private string sacl;
        private string vmNetworkDefName;

        /// <summary>
        /// Runs once before the class is first used, building one UcsPropertyMeta per described
        /// property and then the UcsMoMeta that groups them. Meta has to be built last, because it
        /// takes the property metas and would receive nulls if they were not assigned yet.
        /// </summary>
        static ExtvmmVMNDRef()
        {
            // configQualifier may only take these two values; every range array in this
            // constructor is "0-4294967295", the full uint range.
            string[] vValues = new string[] { "duplicate-vmnd-reference", "normal" };
            string[] textArray2 = new string[] { "0-4294967295" };
            ConfigQualifierMeta = new UcsPropertyMeta("ConfigQualifier", "configQualifier", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, vValues, textArray2);
            // descr allows 0 to 256 characters drawn from letters, digits, space and the listed
            // punctuation, so an empty description also fits the pattern.
            string vPattern = @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}";
            string[] vValues2 = new string[0];
            string[] vRange = new string[] { "0-4294967295" };
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit | UcsPropertyMeta.AccessType.Create, null, null, vPattern, vValues2, vRange);
            string[] textArray4 = new string[0];
            string[] textArray5 = new string[] { "0-4294967295" };
            // Dn, Rn and OperVmNetworkDefName are the only metas given 0u and FLD_MASK0_NAME in
            // the two positions where the others pass null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0u, FLD_MASK0_NAME, null, textArray4, textArray5);
            string textArray6 = @"[\-\.:_a-zA-Z0-9]{0,16}";
            string[] textArray7 = new string[0];
            string[] textArray8 = new string[] { "0-4294967295" };
            FnDefNameMeta = new UcsPropertyMeta("FnDefName", "fnDefName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit | UcsPropertyMeta.AccessType.Create, null, null, textArray6, textArray7, textArray8);
            string textArray9 = @"[\-\.:_a-zA-Z0-9]{0,16}";
            string[] textArray10 = new string[0];
            string[] textArray11 = new string[] { "0-4294967295" };
            FnNameMeta = new UcsPropertyMeta("FnName", "fnName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit | UcsPropertyMeta.AccessType.Create, null, null, textArray9, textArray10, textArray11);
            // Name is the naming property (AccessType.Naming), and its pattern requires 1 to 16
            // characters, whereas fnDefName, fnName and vmNetworkDefName allow 0 to 16 from the
            // same character set.
            string textArray12 = @"[\-\.:_a-zA-Z0-9]{1,16}";
            string[] textArray13 = new string[0];
            string[] textArray14 = new string[] { "0-4294967295" };
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, textArray12, textArray13, textArray14);
            string[] textArray15 = new string[0];
            string[] textArray16 = new string[] { "0-4294967295" };
            OperVmNetworkDefNameMeta = new UcsPropertyMeta("OperVmNetworkDefName", "operVmNetworkDefName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0u, FLD_MASK0_NAME, null, textArray15, textArray16);
            string[] textArray17 = new string[0];
            string[] textArray18 = new string[] { "0-4294967295" };
            // PolicyLevel is the only meta typed uint, matching the policyLevel field.
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, textArray17, textArray18);
            string[] textArray19 = new string[] { "local", "pending-policy", "policy" };
            string[] textArray20 = new string[] { "0-4294967295" };
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit | UcsPropertyMeta.AccessType.Create, null, null, null, textArray19, textArray20);
            string[] textArray21 = new string[0];
            string[] textArray22 = new string[] { "0-4294967295" };
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0u, FLD_MASK0_NAME, null, textArray21, textArray22);
            string[] textArray23 = new string[0];
            string[] textArray24 = new string[] { "0-4294967295" };
            // Sacl is tied to Version302a while every other property here uses Version221b; its
            // pattern allows up to five comma-separated entries from none, del, mod, addchild and
            // cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", textArray23, textArray24);
            string[] textArray25 = new string[0];
            string[] textArray26 = new string[] { "0-4294967295" };
            // Status accepts a comma-separated list of up to four of removed, created, modified
            // and deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit | UcsPropertyMeta.AccessType.Create, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", textArray25, textArray26);
            string[] textArray27 = new string[0];
            string[] textArray28 = new string[] { "0-4294967295" };
            VmNetworkDefNameMeta = new UcsPropertyMeta("VmNetworkDefName", "vmNetworkDefName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit | UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", textArray27, textArray28);
            string[] textArray29 = new string[] { "FaultInst" };
            string[] textArray30 = new string[] { "admin", "ls-network", "ls-network-policy" };
            // Combines the rn pattern "vm-network-def-ref[Name]", the single name "FaultInst" from
            // textArray29, the three privilege names from textArray30 and the 13 property metas
            // into the description of the object as a whole.
            Meta = new UcsMoMeta("ExtvmmVMNDRef", "extvmmVMNDRef", "vm-network-def-ref[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.Create, textArray29, textArray30, new UcsPropertyMeta[] { ConfigQualifierMeta, DescrMeta, DnMeta, FnDefNameMeta, FnNameMeta, NameMeta, OperVmNetworkDefNameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, VmNetworkDefNameMeta });
            string[] textArray1 = new string[] { "admin", "ls-network", "ls-network-policy" };
            AccessPrivilege = textArray1;
        }

        public override void MarkDirty()
        {
            // Sets all eleven bits of FLD_MASK0, so every dirty-bit test in WriteXml passes;
            // values that are written only under WriteXmlOption.All still stay out of a Dirty
            // write.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Adds the specified child object to the Ucs Manager object tree.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // A non-null mo that is not a UcsBase makes the cast throw InvalidCastException before
            // anything is added to the child list.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Constructs the relative name of a Ucs Manager object based on the object's naming properties.
        /// </summary>
        public static string MakeRn(string name)
        {
            // The name is appended directly after the prefix, so a name of "net1" gives
            // "vm-network-def-refnet1".
            return string.Format("vm-network-def-ref{0}", name);
        }

        /// <summary>
        /// Reads XML data and populates the Ucs Manager object.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before the attribute loop, because once the reader sits
            // on an attribute it reports false, which would make the child loop below run for a
            // self-closing element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is later passed to every
            // child this element loads.
            base.SetHandle(handle);
            // Each attribute goes to its matching field; names not listed fall into the default
            // case.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "configQualifier":
                            this.configQualifier = r.Value;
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
                        case "fnName":
                            this.fnName = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operVmNetworkDefName":
                            this.operVmNetworkDefName = r.Value;
                            break;
                        case "policyLevel":
                            // XmlConvert.ToUInt32 throws for text that is not a valid unsigned
                            // 32-bit number, such as "-1" or "4294967296"; the catch below then
                            // keeps the raw text and policyLevel keeps its previous value.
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
                        case "vmNetworkDefName":
                            this.vmNetworkDefName = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept in xtraProperty under the name passed
                            // through CoreUtils.FirstCharUpper, and WriteXml writes them back
                            // through CoreUtils.FirstCharLower.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failed conversion does not abort the load: the attribute is kept as an
                    // extra property with its raw value, as in the default case.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Nested elements are read only for a non-empty element, since a self-closing one has
            // no content and no end tag to stop at.
            if (!isEmptyElement)
            {
                // The loop stops at the first EndElement it meets, so each child's LoadFromXml has
                // to leave the reader on that child's own end tag, or on the child element itself
                // if it is empty, for the stop to fall on this element's closing tag.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    // Text, whitespace, comments and other non-element nodes are skipped.
                    if (r.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    // ClassFactory picks the object type from the element name; the child is added
                    // to the list before it is loaded and gets the same handle as this object.
                    UcsBase item = ClassFactory.CreateObject(r.Name);
                    this.child.Add(item);
                    item.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Writes the object as a child XML node.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed element name "extvmmVMNDRef", the same XML name given to Meta.
            this.WriteXml(w, "extvmmVMNDRef", option);
        }

        /// <summary>
        /// Writes the object's XML representation using the specified local node name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under WriteXmlOption.Dirty an object that IsDirty() does not report as dirty writes
            // nothing, not even its children; any other option always writes the element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Each settable attribute follows the same test: it is written for any option
                // other than Dirty, and under Dirty only when its bit is set. After only Descr and
                // Name are set, the mask holds 0x20 | 0x100 = 0x120, so a Dirty write emits descr
                // and name, plus dn, rn, status or the extra attributes if their low bits are set.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                // configQualifier, intId, operVmNetworkDefName, policyLevel and sacl have no
                // setter or mask bit, so they are written only under WriteXmlOption.All and never
                // in a Dirty write.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("configQualifier", this.configQualifier);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0u))
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                // dn uses the unnamed bit 0x1, and rn and status below use 0x2 and 0x4.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1u) != 0u))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_FNDEFNAME) != 0u))
                {
                    w.WriteAttributeString("fnDefName", this.fnDefName);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_FNNAME) != 0u))
                {
                    w.WriteAttributeString("fnName", this.fnName);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("intId", this.intId);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0u))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("operVmNetworkDefName", this.operVmNetworkDefName);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0u))
                {
                    w.WriteAttributeString("policyOwner", this.policyOwner);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2u) != 0u))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4u) != 0u))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VMNETWORKDEFNAME) != 0u))
                {
                    w.WriteAttributeString("vmNetworkDefName", this.vmNetworkDefName);
                }
                // All extra attributes share bit 0x8, so under Dirty they are written together or
                // not at all.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0u))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written inside this element, before it is closed, with the same
                // option.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Setting ChildAction flags bit 0x10 so the value goes out in a Dirty write; the property
        /// is reachable only within the assembly or from subclasses.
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

        /// <summary>
        /// Read-only: the value comes only from LoadFromXml, and WriteXml emits it only under
        /// WriteXmlOption.All.
        /// </summary>
        public string ConfigQualifier
        {
            get
            {
                return this.configQualifier;
            }
        }

        /// <summary>
        /// Each setter ORs its own bit into dirtyMask0 before storing the value; the bit is set
        /// even when the new value equals the old one, and no code in this file clears it.
        /// </summary>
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

        public string FnDefName
        {
            get
            {
                return this.fnDefName;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_FNDEFNAME;
                this.fnDefName = value;
            }
        }

        public string FnName
        {
            get
            {
                return this.fnName;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_FNNAME;
                this.fnName = value;
            }
        }

        /// <summary>
        /// Like ConfigQualifier, filled only by LoadFromXml, and no UcsPropertyMeta describes it.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        /// <summary>
        /// Changing Name leaves dn and rn untouched; MakeRn builds an rn from a name separately.
        /// </summary>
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

        public string OperVmNetworkDefName
        {
            get
            {
                return this.operVmNetworkDefName;
            }
        }

        /// <summary>
        /// Zero on a new object until LoadFromXml reads a valid policyLevel attribute.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        /// <summary>
        /// The allowed values are the three POLICY_OWNER constants listed in PolicyOwnerMeta; the
        /// setter stores whatever it is given and flags bit 0x200.
        /// </summary>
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

        /// <summary>
        /// Filled only by LoadFromXml and written only under WriteXmlOption.All, so it never goes
        /// out in a Dirty write.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Uses its own bit 0x400 and is separate from operVmNetworkDefName, which has no setter
        /// and is filled only by LoadFromXml.
        /// </summary>
        public string VmNetworkDefName
        {
            get
            {
                return this.vmNetworkDefName;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VMNETWORKDEFNAME;
                this.vmNetworkDefName = value;
            }
        }
    }
}
