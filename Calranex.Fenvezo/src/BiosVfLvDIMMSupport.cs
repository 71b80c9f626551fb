/*
 * Models one BIOS setting object, the low-voltage DIMM mode held in vpLvDDRMode, as a managed
 * object that round-trips through XML. LoadFromXml copies attributes straight into the fields
 * without touching dirtyMask0, and builds child objects from nested elements. The setters for
 * ChildAction and VpLvDDRMode set bits in dirtyMask0. WriteXml reads those bits so that the Dirty
 * option emits only the changed attributes. Other options emit every mask-gated attribute, and
 * AllConfig also adds the read-only propAcl, sacl and supportedByDefault. Unrecognised attributes
 * go into xtraProperty and are written back out.
 */
namespace Calranex.Fenvezo
{
    public class BiosVfLvDIMMSupport : FenvezoManagedObject
    {
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PropAclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl accepts up to five comma-separated items from none, del, mod, addchild and cascade,
        /// such as "del,cascade", or an empty string.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is writable; its pattern allows up to four comma-separated flags, such as
        /// "created,modified".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// A read-only flag whose allowed values are the two constants just above.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SupportedByDefaultMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] {"0-4294967295"});

        public const string VP_LV_DDRMODE_AUTO = "auto";
        public const string VP_LV_DDRMODE_PERFORMANCE_MODE = "performance-mode";
        public const string VP_LV_DDRMODE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_LV_DDRMODE_PLATFORM_RECOMMENDED = "platform-recommended";
        public const string VP_LV_DDRMODE_POWER_SAVING_MODE = "power-saving-mode";
        /// <summary>
        /// Lists the five mode strings declared above; the VpLvDDRMode setter itself stores any
        /// string.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpLvDDRModeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpLvDDRMode", "vpLvDDRMode", typeof(string), _VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"auto", "performance-mode", "platform-default", "platform-recommended", "power-saving-mode"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the class name, the tag "biosVfLvDIMMSupport" and the fixed rn "LvDIMM-Support"
        /// (the same string MakeRn returns) to seven property metas; childAction has none.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfLvDIMMSupport", "biosVfLvDIMMSupport", "LvDIMM-Support", _VersionMeta.Version131c, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpLvDDRModeMeta });

        /// <summary>
        /// Holds the same six privilege names that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"};

        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpLvDDRMode;

        /// <summary>
        /// 0x10 and 0x20 mark this class's own fields; WriteXml uses 0x01, 0x02, 0x04 and 0x08 for
        /// dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_VPLVDDRMODE = 0x20;
        /// <summary>
        /// 0x3f covers all six bits, 0x01 through 0x20.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f /*Internally used*/; 
 
        /// <summary>
        /// After this call, a Dirty write emits childAction, dn, rn, status, vpLvDDRMode and every
        /// extra property.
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
        /// PropAcl, Sacl and SupportedByDefault are getter-only; only LoadFromXml fills them, and
        /// only AllConfig writes them.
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
        /// Each assignment sets 0x20 even for an unchanged value; e.g. setting "power-saving-mode"
        /// when no other bit is set makes vpLvDDRMode the only mask-gated attribute in a Dirty
        /// write.
        /// </summary>
        public string VpLvDDRMode
        {
            get { return vpLvDDRMode; }
            set { dirtyMask0 |= FLD_MASK0_VPLVDDRMODE; vpLvDDRMode = value; }
        }

		/// <exclude />
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // The cast to UcsBase throws InvalidCastException if the argument is of another type.
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            // Supplies the default tag "biosVfLvDIMMSupport" to the overload that takes an element
            // name.
            WriteXml(w, "biosVfLvDIMMSupport", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            // Under Dirty, an unchanged object writes no element at all, and none of its children.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // Outside Dirty each of these gated attributes is always emitted; under Dirty only
            // when its bit is set.
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

  
            // Written only under AllConfig, formatted by XmlConvert independently of culture;
            // Dirty never emits propAcl, sacl or supportedByDefault.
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


            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPLVDDRMODE) != 0)
            {
                w.WriteAttributeString("vpLvDDRMode", this.vpLvDDRMode);
            }


            // Extra properties all share bit 0x08, and FirstCharLower restores the attribute
            // spelling, e.g. key "Foo" is written as "foo".
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Child elements must follow the attributes, so they are written last, before the
            // element is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Captured first, because IsEmptyElement reports false once the reader is positioned
            // on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);

            // Direct field assignment bypasses the setters, so a load sets no dirty bits.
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
                            // Input such as "abc" or a number above the ulong range makes ToUInt64
                            // throw, which sends the attribute to the catch below.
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
                        case "vpLvDDRMode":
                            this.vpLvDDRMode = (r.Value);
                            break;

                        // An unknown attribute such as "foo" is stored as "Foo".
                        default:
						    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // Stores the unparsed text, so propAcl="abc" becomes extra property "PropAcl"
                    // with value "abc", while propAcl keeps its previous value.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has neither children nor an end tag.
            if (isEmpty)
                return;
            
            // Stops at the first end tag, which relies on each child consuming its own subtree
            // through its end tag; other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The child's type comes from ClassFactory by tag name; the child is added
                    // before loading and receives the same handle.
                    Calranex.Ucs.Core.UcsBase childBase = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                    this.child.Add(childBase);
                    childBase.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Always returns the same string, matching the rn declared in Meta.
            string rn = "LvDIMM-Support";

            return rn;
        }
    }
}
