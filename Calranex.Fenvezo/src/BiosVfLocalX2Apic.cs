/*
 * Models one BIOS setting object, the local x2APIC mode, as a managed object that round-trips
 * through XML. LoadFromXml fills the fields straight from attributes without touching dirtyMask0,
 * and builds child objects from nested elements. The setters for ChildAction and VpLocalX2Apic set
 * bits in dirtyMask0. WriteXml reads those bits so that the Dirty option emits only the changed
 * attributes. The other options emit every mask-gated attribute, and AllConfig also adds the
 * read-only propAcl, sacl and supportedByDefault. Attributes the switch does not recognise are
 * kept in xtraProperty and written back out.
 */
namespace Calranex.Fenvezo
{
    public class BiosVfLocalX2Apic : FenvezoManagedObject
    {
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version213a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PropAclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version213a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl accepts a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade, for example "mod,addchild", or an empty string.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only read-write entry among the shared properties; its pattern allows up
        /// to four comma-separated flags, such as "created,modified".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version213a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// A read-only flag whose allowed values are the two constants just above.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SupportedByDefaultMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] {"0-4294967295"});

        public const string VP_LOCAL_X2_APIC_AUTO = "auto";
        public const string VP_LOCAL_X2_APIC_PLATFORM_DEFAULT = "platform-default";
        public const string VP_LOCAL_X2_APIC_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_LOCAL_X2_APIC_X2APIC = "x2apic";
        public const string VP_LOCAL_X2_APIC_XAPIC = "xapic";
        /// <summary>
        /// VpLocalX2Apic lists the five strings declared just above, but the setter stores whatever
        /// string it is given.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpLocalX2ApicMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpLocalX2Apic", "vpLocalX2Apic", typeof(string), _VersionMeta.Version213a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"auto", "platform-default", "platform-recommended", "x2apic", "xapic"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, the XML tag "biosVfLocalX2Apic" and the fixed rn "Local-X2-Apic"
        /// (the same string MakeRn returns) to the seven property metas; childAction has no meta
        /// here.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfLocalX2Apic", "biosVfLocalX2Apic", "Local-X2-Apic", _VersionMeta.Version213a, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpLocalX2ApicMeta });

        /// <summary>
        /// Holds the same six privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"};

        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpLocalX2Apic;

        /// <summary>
        /// Bits 0x10 and 0x20 belong to this class's own fields, while WriteXml tests 0x01, 0x02,
        /// 0x04 and 0x08 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_VPLOCALX2APIC = 0x20;
        /// <summary>
        /// 0x3f is all six bits, 0x01 through 0x20, together.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f /*Internally used*/; 
 
        /// <summary>
        /// Setting every bit makes a later Dirty write emit childAction, dn, rn, status,
        /// vpLocalX2Apic and all extra properties, as if each had changed.
        /// </summary>
        public override void MarkDirty() 
        {
         dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each assignment sets bit 0x10, so a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }

        /// <summary>
        /// PropAcl, Sacl and SupportedByDefault have no setters; they are filled only by
        /// LoadFromXml and written only under AllConfig.
        /// </summary>
        public ulong PropAcl
        {
            get { return propAcl; }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        public string SupportedByDefault
        {
            get { return supportedByDefault; }
        }

        /// <summary>
        /// Each assignment ORs in 0x20 even if the value is unchanged; when 0x20 is the only set
        /// bit, vpLocalX2Apic is the only mask-gated attribute that a Dirty write emits.
        /// </summary>
        public string VpLocalX2Apic
        {
            get { return vpLocalX2Apic; }
            set { dirtyMask0 |= FLD_MASK0_VPLOCALX2APIC; vpLocalX2Apic = value; }
        }

		/// <exclude />
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // The argument is cast to UcsBase before it is stored, so an object of another type
            // throws InvalidCastException.
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            // Uses the tag name "biosVfLocalX2Apic"; the overload below lets a caller choose
            // another element name.
            WriteXml(w, "biosVfLocalX2Apic", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            // Under Dirty, an unchanged object writes nothing at all, not even an empty element,
            // and its children are skipped too.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // Each mask-gated attribute is always written when the option is not Dirty; under
            // Dirty it is written only when its bit is set.
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

  
            // XmlConvert formats the number independently of culture; like sacl and
            // supportedByDefault, propAcl appears only under AllConfig and never under Dirty.
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(this.propAcl));
            }

  
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

  
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

  
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

  
            if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }


            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPLOCALX2APIC) != 0)
            {
                w.WriteAttributeString("vpLocalX2Apic", this.vpLocalX2Apic);
            }


            // All extra properties share bit 0x08; their keys are stored with a capital first
            // letter, so FirstCharLower turns a key such as "Foo" back into the attribute name
            // "foo".
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written after all attributes, because attributes must precede child
            // content in the open element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because once the reader sits on an
            // attribute, IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);

            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 unchanged.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = (r.Value);
                            break;
                        case "dn":
                            this.dn = (r.Value);
                            break;
                        case "propAcl":
                            // A value that is not a valid unsigned 64-bit number, such as "-1" or
                            // "abc", makes ToUInt64 throw, and control goes to the catch below.
                            this.propAcl = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "rn":
                            this.rn = (r.Value);
                            break;
                        case "sacl":
                            this.sacl = (r.Value);
                            break;
                        case "status":
                            this.status = (r.Value);
                            break;
                        case "supportedByDefault":
                            this.supportedByDefault = (r.Value);
                            break;
                        case "vpLocalX2Apic":
                            this.vpLocalX2Apic = (r.Value);
                            break;

                        // An unknown attribute such as "foo" is stored under the key "Foo".
                        default:
						    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // Keeps the raw text of an attribute that failed to parse; propAcl="abc"
                    // becomes extra property "PropAcl" with value "abc", and propAcl keeps its
                    // earlier value.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag to read.
            if (isEmpty)
                return;
            
            // Returns at the first end tag it sees, so each child's LoadFromXml must read through
            // its own end tag; text, comments and whitespace are passed over.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // ClassFactory picks the child's type from its tag name; the child is added to
                    // the list before it loads and shares this object's handle.
                    Calranex.Ucs.Core.UcsBase childBase = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                    this.child.Add(childBase);
                    childBase.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Always returns the same string, matching the rn given in Meta.
            string rn = "Local-X2-Apic";

            return rn;
        }
    }
}
