/*
 * Holds one power sync policy record, its static property metadata and its XML form. Setters
 * record each change as a bit in the inherited dirtyMask0, and WriteXml reads those bits so that a
 * Dirty write sends only the changed attributes. LoadFromXml fills fields straight from attributes
 * without setting any bits. Unrecognised or unparsable attributes go into xtraProperty and are
 * written back with their first letter lowered. Nested elements become child objects built by
 * ClassFactory and loaded recursively.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class ComputePowerSyncPolicy : FenvezoManagedObject 
    {
        /// <summary>
        /// Sets all nine bits (511 is bits 0 through 8), so the next Dirty write emits every
        /// bit-governed attribute: dn, rn, status, extra properties and the five named fields.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 appear as bare literals in WriteXml for dn (1), rn (2), status
        /// (4) and extra properties (8); the named fields start at bit 4.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_DESCR = 1u << 5;
        private const uint FLD_MASK0_NAME = 1u << 6;
        private const uint FLD_MASK0_POLICYOWNER = 1u << 7;
        private const uint FLD_MASK0_SYNCOPTION = 1u << 8;
        private const uint FLD_MASK0 = 511u;

        public const string INT_ID_NONE = "none";

        /// <summary>
        /// String values for PolicyOwner; PolicyOwnerMeta lists the same three as its allowed
        /// values.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// String values for SyncOption, matching the list given to SyncOptionMeta.
        /// </summary>
        public const string SYNC_OPTION_ALWAYS_SYNC = "always-sync";
        public const string SYNC_OPTION_DEFAULT = "default";
        public const string SYNC_OPTION_INITIAL_ONLY_SYNC = "initial-only-sync";

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SyncOptionMeta;

        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege;

        /// <summary>
        /// Each setter ORs its bit into dirtyMask0 before storing, so even assigning the current
        /// value marks the field for the next Dirty write.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

        public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }

        /// <summary>
        /// IntId, PolicyLevel and Sacl have no setter and no dirty bit; only LoadFromXml assigns
        /// them, and only a WriteXmlOption.Default write emits them.
        /// </summary>
        protected internal string IntId { get { return intId; } }

        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }

        public uint PolicyLevel { get { return policyLevel; } }

        public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; } }

        public string Sacl { get { return sacl; } }

        public string SyncOption { get { return syncOption; } set { dirtyMask0 |= FLD_MASK0_SYNCOPTION; syncOption = value; } }

        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string syncOption;

        /// <summary>
        /// Builds the metadata once per type. The regex arguments bound values: for example, Name
        /// must be 1 to 16 characters from letters, digits and - . : _, and Descr may hold at most
        /// 256 characters from its listed set.
        /// </summary>
        static ComputePowerSyncPolicy()
        {
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"}  );

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, 0, FLD_MASK0_SYNCOPTION, null, new string[] {}, new string[] {"0-4294967295"}  );

            NameMeta = new UcsPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"}  );

            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof (uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"}  );

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, 0, FLD_MASK0_SYNCOPTION, null, new string[] {}, new string[] {"0-4294967295"}  );

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}  );

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}  );

            SyncOptionMeta = new UcsPropertyMeta("SyncOption", "syncOption", typeof (string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"always-sync", "default", "initial-only-sync"}, new string[] {"0-4294967295"}  );

            // The third argument is the naming pattern that MakeRn fills in; the privilege list is
            // the same as AccessPrivilege below.
            Meta = new UcsMoMeta("ComputePowerSyncPolicy", "computePowerSyncPolicy", "power-sync-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "ls-compute", "ls-config-policy", "ls-server", "ls-server-policy"}, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, SyncOptionMeta });

            AccessPrivilege = new string[] {"admin", "ls-compute", "ls-config-policy", "ls-server", "ls-server-policy"};
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Default)
        {
            WriteXml(w, "computePowerSyncPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Default)
        {
            // A Dirty write of an unchanged object emits nothing at all, not even an empty
            // element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            // With any option other than Dirty this condition is true, so the attribute is
            // written; under Dirty it is written only when its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }

            // Only Default writes the read-only attributes; other non-Dirty options still write
            // every bit-governed attribute but skip intId, policyLevel and sacl.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("intId", intId);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.Default)
            {
                // XmlConvert formats independently of culture, so for example 7 becomes "7", the
                // form that LoadFromXml parses back.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SYNCOPTION) != 0)
            {
                w.WriteAttributeString("syncOption", syncOption);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
	            {
                    // Keys had their first letter raised on load, so lowering it restores the
                    // original attribute name.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
	            }
            }

            // Children are written inside this element with the same option, before the element is
            // closed.
            childWriteXml(w, option);

            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement describes only the
            // element node; once the reader sits on an attribute it no longer reports the
            // element's state.
            bool isEmptyElement = r.IsEmptyElement;

            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 untouched.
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
                            // A value that is not a valid unsigned 32-bit number, such as "-1" or
                            // "4294967296", throws here, and the catch keeps it as an extra
                            // property named PolicyLevel instead.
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

                        case "syncOption":
                            syncOption = r.Value;
                            break;

                        default:
							// Unknown attribute names are kept with their first letter raised, for
							// example "fooBar" is stored as "FooBar".
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}     
            }


            // An empty element has no content or end tag, so reading further would consume the
            // parent's nodes.
            if (isEmptyElement)
            {
                return;
            }

            // Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
            // here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added to the list before it loads, so it stays there even if
                    // its own load throws.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }

        }

        public static string MakeRn(string name)
        {
            // For example, the name "p1" gives "power-sync-p1", matching the pattern given to
            // Meta.
            return string.Format(@"power-sync-{0}", name);
        }

        /// <summary>
        /// Leaves every field at its default: the strings null and PolicyLevel 0.
        /// </summary>
        public ComputePowerSyncPolicy()
        {            
        }
    }
}
