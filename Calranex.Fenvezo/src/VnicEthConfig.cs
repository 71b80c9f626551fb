/*
 * Represents the vnicEthConfig object and moves it to and from XML. It holds four configurable
 * policy and pool names, their read-only operational counterparts and a sacl. Each setter sets one
 * bit in dirtyMask0, and WriteXml in DirtyOnly mode emits only the attributes whose bits are set.
 * LoadFromXml writes backing fields directly, so parsed values leave the mask untouched.
 * Attributes outside the known set are kept in xtraProperty and written back, and nested elements
 * become child objects created through ClassFactory. The object uses the fixed rn eth-vnic, and
 * its static metadata gives patterns, access types and privileges.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class VnicEthConfig : FenvezoManagedObject
    {
        /// <summary>
        /// Nine dirty bits. WriteXml tests 1, 2, 4 and 8 for dn, rn, status and the extra
        /// properties, and 16 through 256 for the five settable fields; the bits sum to 511.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        /// <summary>
        /// Marks everything changed, so a DirtyOnly write that passes the IsDirty check emits every
        /// settable attribute. The oper names and sacl still appear only under Defaults.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private const uint FLD_MASK0_ADAPTORPROFILENAME = 16u;

        /// <summary>
        /// Configured value. OperAdaptorProfileName is only ever read from XML and is never derived
        /// from this field here.
        /// </summary>
        public string AdaptorProfileName
        {
            get
            {
                return adaptorProfileName;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_ADAPTORPROFILENAME;
                adaptorProfileName = value;
            }
        }

        private const uint FLD_MASK0_CHILDACTION = 32u;

        /// <summary>
        /// Has protected internal access, unlike the public settable names, but is tracked and
        /// serialized the same way.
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
        /// MacPoolNameMeta carries no pattern, unlike the other three configurable names, so its
        /// metadata sets no length or character limit.
        /// </summary>
        private const uint FLD_MASK0_MACPOOLNAME = 64u;

        public string MacPoolName
        {
            get
            {
                return macPoolName;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_MACPOOLNAME;
                macPoolName = value;
            }
        }

        private const uint FLD_MASK0_NWCTRLPOLICYNAME = 128u;

        public string NwCtrlPolicyName
        {
            get
            {
                return nwCtrlPolicyName;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_NWCTRLPOLICYNAME;
                nwCtrlPolicyName = value;
            }
        }

        /// <summary>
        /// This and the three Oper properties below have no setter and no dirty bit; LoadFromXml is
        /// the only code here that fills them.
        /// </summary>
        public string OperAdaptorProfileName
        {
            get
            {
                return operAdaptorProfileName;
            }
        }

        public string OperMacPoolName
        {
            get
            {
                return operMacPoolName;
            }
        }

        public string OperNwCtrlPolicyName
        {
            get
            {
                return operNwCtrlPolicyName;
            }
        }

        public string OperStatsPolicyName
        {
            get
            {
                return operStatsPolicyName;
            }
        }

        /// <summary>
        /// Read-only in the same way as the oper names, and written only under Defaults.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        private const uint FLD_MASK0_STATSPOLICYNAME = 256u;

        /// <summary>
        /// Like AdaptorProfileName and NwCtrlPolicyName, its metadata pattern limits it to 16
        /// characters of letters, digits, hyphen, dot, colon and underscore. The setter itself does
        /// not check that.
        /// </summary>
        public string StatsPolicyName
        {
            get
            {
                return statsPolicyName;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_STATSPOLICYNAME;
                statsPolicyName = value;
            }
        }

        /// <summary>
        /// Appends to the child list without checking for duplicates; LoadFromXml appends to the
        /// same list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Delegates with the fixed element name vnicEthConfig.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            this.WriteXml(w, "vnicEthConfig", option);
        }

        /// <summary>
        /// Under DirtyOnly nothing is written unless IsDirty reports a change. After that check,
        /// each settable attribute appears when the mode is not DirtyOnly or when its bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            if (option.Equals(WriteXmlOption.DirtyOnly) && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ADAPTORPROFILENAME) != 0)
                w.WriteAttributeString("adaptorProfileName", adaptorProfileName == null ? null : adaptorProfileName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction == null ? null : childAction);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn == null ? null : dn);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_MACPOOLNAME) != 0)
                w.WriteAttributeString("macPoolName", macPoolName == null ? null : macPoolName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NWCTRLPOLICYNAME) != 0)
                w.WriteAttributeString("nwCtrlPolicyName", nwCtrlPolicyName == null ? null : nwCtrlPolicyName);
            // The operational names and sacl have no dirty bit and are tested against Defaults
            // exactly. Any other mode omits them, and DirtyOnly omits them even after MarkDirty.
            if (option.Equals(WriteXmlOption.Defaults))
                w.WriteAttributeString("operAdaptorProfileName", operAdaptorProfileName == null ? null : operAdaptorProfileName);
            if (option.Equals(WriteXmlOption.Defaults))
                w.WriteAttributeString("operMacPoolName", operMacPoolName == null ? null : operMacPoolName);
            if (option.Equals(WriteXmlOption.Defaults))
                w.WriteAttributeString("operNwCtrlPolicyName", operNwCtrlPolicyName == null ? null : operNwCtrlPolicyName);
            if (option.Equals(WriteXmlOption.Defaults))
                w.WriteAttributeString("operStatsPolicyName", operStatsPolicyName == null ? null : operStatsPolicyName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", rn == null ? null : rn);
            if (option.Equals(WriteXmlOption.Defaults))
                w.WriteAttributeString("sacl", sacl == null ? null : sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_STATSPOLICYNAME) != 0)
                w.WriteAttributeString("statsPolicyName", statsPolicyName == null ? null : statsPolicyName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status == null ? null : status);
            // One bit covers every extra property, so under DirtyOnly they are written together or
            // not at all. Each key gets a lower first character to restore the attribute name.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0)
                foreach (String attr in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attr), xtraProperty[attr]);
            // Children are written before the end tag, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element: its attributes first, then child elements until its end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before MoveToNextAttribute moves the reader onto an attribute, where
            // IsEmptyElement no longer describes the element. For a self-closing vnicEthConfig
            // element, reading stops after the attributes.
            bool mitr = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    {
                        // Assigns fields, not properties, so a freshly loaded object gets no dirty
                        // bits from its attributes.
                        switch (r.Name)
                        {
                            case "adaptorProfileName":
                                adaptorProfileName = r.Value;
                                break;
                            case "childAction":
                                childAction = r.Value;
                                break;
                            case "dn":
                                dn = r.Value;
                                break;
                            case "macPoolName":
                                macPoolName = r.Value;
                                break;
                            case "nwCtrlPolicyName":
                                nwCtrlPolicyName = r.Value;
                                break;
                            // The four oper names are filled only here, since their properties
                            // have no setters.
                            case "operAdaptorProfileName":
                                operAdaptorProfileName = r.Value;
                                break;
                            case "operMacPoolName":
                                operMacPoolName = r.Value;
                                break;
                            case "operNwCtrlPolicyName":
                                operNwCtrlPolicyName = r.Value;
                                break;
                            case "operStatsPolicyName":
                                operStatsPolicyName = r.Value;
                                break;
                            case "rn":
                                rn = r.Value;
                                break;
                            case "sacl":
                                sacl = r.Value;
                                break;
                            case "statsPolicyName":
                                statsPolicyName = r.Value;
                                break;
                            case "status":
                                status = r.Value;
                                break;
                            default:
                                // Unknown names are stored with an upper first character, the form
                                // WriteXml lowers again when writing them back.
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                } 
                catch (Exception e)
                {
                    // Any exception during assignment keeps the attribute as an extra property, in
                    // the same key form as unknown names.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (mitr)
                return;
            while (r.Read())
            {
                {
                    // Child loads consume their own subtrees, so the first end tag seen here
                    // belongs to this element.
                    if (r.NodeType == XmlNodeType.EndElement)
                        return;
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name selects the class. The child is added to the list
                        // before loading and gets the same handle.
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        child.Add(mo);
                        mo.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// A fixed rn with no naming properties, matching the eth-vnic pattern in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "eth-vnic";
        }

        /// <summary>
        /// Allows 0 to 16 characters of letters, digits, hyphen, dot, colon and underscore. So
        /// eth-prof_1 matches, while a 17-character name or one containing a space does not.
        /// </summary>
        public static readonly UcsPropertyMeta AdaptorProfileNameMeta = new UcsPropertyMeta("AdaptorProfileName", "adaptorProfileName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new String[]{}, new String[]{"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly UcsPropertyMeta MacPoolNameMeta = new UcsPropertyMeta("MacPoolName", "macPoolName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly UcsPropertyMeta NwCtrlPolicyNameMeta = new UcsPropertyMeta("NwCtrlPolicyName", "nwCtrlPolicyName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new String[]{}, new String[]{"0-4294967295"});
        /// <summary>
        /// The oper metas are ReadOnly, matching the getter-only properties.
        /// </summary>
        public static readonly UcsPropertyMeta OperAdaptorProfileNameMeta = new UcsPropertyMeta("OperAdaptorProfileName", "operAdaptorProfileName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly UcsPropertyMeta OperMacPoolNameMeta = new UcsPropertyMeta("OperMacPoolName", "operMacPoolName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly UcsPropertyMeta OperNwCtrlPolicyNameMeta = new UcsPropertyMeta("OperNwCtrlPolicyName", "operNwCtrlPolicyName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly UcsPropertyMeta OperStatsPolicyNameMeta = new UcsPropertyMeta("OperStatsPolicyName", "operStatsPolicyName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new String[]{}, new String[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to five comma-separated keywords from none, del, mod, addchild and cascade,
        /// such as del,mod.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new String[]{}, new String[]{"0-4294967295"});
        public static readonly UcsPropertyMeta StatsPolicyNameMeta = new UcsPropertyMeta("StatsPolicyName", "statsPolicyName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new String[]{}, new String[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to four comma-separated values from removed, created, modified and deleted,
        /// for example created,modified.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new String[]{}, new String[]{"0-4294967295"});

        /// <summary>
        /// Class metadata that links the XML name, the fixed rn eth-vnic, a FaultInst entry, six
        /// privileges and all twelve property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicEthConfig", "vnicEthConfig", "eth-vnic", _VersionMeta.Version302a, UcsMoMeta.AccessType.InputOutput, new String[]{ "FaultInst"}, new String[]{ "admin", "ls-config", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy" }, new UcsPropertyMeta[]{AdaptorProfileNameMeta, DnMeta, MacPoolNameMeta, NwCtrlPolicyNameMeta, OperAdaptorProfileNameMeta, OperMacPoolNameMeta, OperNwCtrlPolicyNameMeta, OperStatsPolicyNameMeta, RnMeta, SaclMeta, StatsPolicyNameMeta, StatusMeta});

        /// <summary>
        /// Holds the same six privileges that are passed to Meta.
        /// </summary>
        public static String[] AccessPrivilege = new String[]{ "admin", "ls-config", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy"};
        private String adaptorProfileName;
        private String childAction;
        private String macPoolName;
        private String nwCtrlPolicyName;
        private String operAdaptorProfileName;
        private String operMacPoolName;
        private String operNwCtrlPolicyName;
        private String operStatsPolicyName;
        private String sacl;
        private String statsPolicyName;
    }
}
