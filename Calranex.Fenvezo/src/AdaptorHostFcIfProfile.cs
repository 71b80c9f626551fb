/*
 * Represents a named profile object that is loaded from and written back to XML. LoadFromXml fills
 * the fields from the element's attributes and then builds nested child objects through
 * ClassFactory. WriteXml emits the attributes either in full or, under DirtyOnly, only those whose
 * bit is set in the inherited dirtyMask0. The property setters and MarkDirty set those bits. The
 * static constructor builds the property and object metadata once, before the type is first used.
 * MakeRn produces the fc-profile- relative name that Meta records.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// The fields dn, rn, status, dirtyMask0, child and xtraProperty used below are not declared in
    /// this class and come from its base types.
    /// </summary>
    public class AdaptorHostFcIfProfile : FenvezoManagedObject
    {
        /// <summary>
        /// Named value for the intId attribute; the code here never assigns it, so intId only ever
        /// holds what LoadFromXml read.
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// The three policy owner constants repeat the allowed values recorded in PolicyOwnerMeta;
        /// the PolicyOwner setter stores any string as given.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";

        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Each named bit marks one settable attribute as changed; WriteXml tests bits 1, 2, 4 and
        /// 8 inline for dn, rn, status and the extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = 16;

        private const UInt32 FLD_MASK0_DESCR = 32;

        private const UInt32 FLD_MASK0_NAME = 64;

        private const UInt32 FLD_MASK0_POLICYOWNER = 128;

        /// <summary>
        /// 255 sets every bit from 1 through 128, covering the four inline bits as well as the four
        /// named ones above.
        /// </summary>
        private const UInt32 FLD_MASK0 = 255;

        /// <summary>
        /// Per-property metadata, filled by the static constructor and gathered into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// LoadFromXml assigns these backing fields directly, so loading never sets dirty bits;
        /// only the property setters do.
        /// </summary>
        private string childAction;

        private string descr;

        private string intId;

        private string name;

        private uint policyLevel;

        private string policyOwner;

        private string sacl;

        /// <summary>
        /// After this, a DirtyOnly write emits childAction, descr, dn, name, policyOwner, rn,
        /// status and the extras, but still not intId, policyLevel or sacl.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = AdaptorHostFcIfProfile.FLD_MASK0;
        }

        /// <summary>
        /// Each setter ORs its bit in before storing, so bits accumulate: setting Descr and then
        /// Name leaves 32 | 64 = 96 on top of any earlier bits.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= AdaptorHostFcIfProfile.FLD_MASK0_CHILDACTION;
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
                this.dirtyMask0 |= AdaptorHostFcIfProfile.FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// IntId, PolicyLevel and Sacl have no setter and no dirty bit, so they change only through
        /// LoadFromXml and are written only under Default.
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
                this.dirtyMask0 |= AdaptorHostFcIfProfile.FLD_MASK0_NAME;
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
                this.dirtyMask0 |= AdaptorHostFcIfProfile.FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// The explicit cast to UcsBase throws if the object passed in is not a UcsBase.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        /// <summary>
        /// Delegates with the fixed element name adaptorHostFcIfProfile.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            this.WriteXml(w, "adaptorHostFcIfProfile", option);
        }

        /// <summary>
        /// Default writes every attribute. DirtyOnly writes only attributes whose bit is set. Any
        /// other option writes the tracked attributes but leaves out intId, policyLevel and sacl.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
        {
            // Returns before the start tag, so an object that is not dirty writes nothing, not
            // even its children.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // For example, under DirtyOnly with only Descr set (mask 32), just the descr attribute
            // is written, followed by whatever the children write.
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & AdaptorHostFcIfProfile.FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & AdaptorHostFcIfProfile.FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", this.descr);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1) != 0)
                w.WriteAttributeString("dn", this.dn);
            // Read-only attributes have no bit to consult, so they appear only under Default.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
                w.WriteAttributeString("intId", this.intId);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & AdaptorHostFcIfProfile.FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            // XmlConvert gives a culture-independent decimal string, the counterpart of the
            // ToUInt32 call used on load.
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & AdaptorHostFcIfProfile.FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", this.policyOwner);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2) != 0)
                w.WriteAttributeString("rn", this.rn);
            if (option == Calranex.Ucs.Core.WriteXmlOption.Default)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4) != 0)
                w.WriteAttributeString("status", this.status);
            if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8) != 0)
            {
                // Extra keys were stored through FirstCharUpper on load, and FirstCharLower is
                // applied here when writing them back as attribute names.
                foreach(string key in this.xtraProperty.Keys)
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
            // Child output goes inside this element, before its end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It reads every attribute first, then,
        /// for a non-empty element, the child elements up to this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool mayHaveChilds = !r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                        {
                            this.childAction = r.Value;
                            break;
                        }

                        case "descr":
                        {
                            this.descr = r.Value;
                            break;
                        }

                        case "dn":
                        {
                            this.dn = r.Value;
                            break;
                        }

                        case "intId":
                        {
                            this.intId = r.Value;
                            break;
                        }

                        case "name":
                        {
                            this.name = r.Value;
                            break;
                        }

                        case "policyLevel":
                        {
                            // XmlConvert.ToUInt32 throws on text such as -1 or abc. The catch
                            // below then stores the raw text as an extra, and policyLevel keeps
                            // its previous value.
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        }

                        case "policyOwner":
                        {
                            this.policyOwner = r.Value;
                            break;
                        }

                        case "rn":
                        {
                            this.rn = r.Value;
                            break;
                        }

                        case "sacl":
                        {
                            this.sacl = r.Value;
                            break;
                        }

                        case "status":
                        {
                            this.status = r.Value;
                            break;
                        }

                        // Attribute names not matched above are kept as extras under a key passed
                        // through FirstCharUpper.
                        default:
                        {                            
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch (Exception) // unparsable value kept as extra property
                {
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An element written as <x/> has no content or end tag, so reading on would consume
            // the parent's following nodes.
            if (!mayHaveChilds)
                return;
            // Each nested LoadFromXml consumes its own end tag, so the first EndElement met here
            // belongs to this element.
            while(r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                // The child is added before it loads, and it shares this object's handle.
                var child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// For example, name default gives fc-profile-default, which is the fc-profile-[Name] form
        /// recorded in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("fc-profile-{0}", name);
        }

        /// <summary>
        /// Same privilege list as the one passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-config-policy", "ls-server-policy", "ls-storage" };

        public AdaptorHostFcIfProfile()
        {
        }
        /// <summary>
        /// Each UcsPropertyMeta pairs the class property with its XML attribute name, type, a
        /// version constant and an access type, plus an optional pattern and allowed values. Meta
        /// then combines the child class names, the privileges and these eight metas.
        /// </summary>
        static AdaptorHostFcIfProfile()
        {
            // The pattern allows 0 to 256 characters drawn from letters, digits, space and the
            // listed punctuation.
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {  }, new string[] { "0-4294967295" });
            // Name is the naming property: 1 to 16 letters, digits, hyphens, dots, colons or
            // underscores, the value MakeRn places after fc-profile-.
            NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
            PolicyLevelMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            PolicyOwnerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(System.String), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {  }, new string[] { "0-4294967295" });
            // The pattern accepts up to five comma-separated tokens taken from none, del, mod,
            // addchild and cascade.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // The pattern accepts up to four comma-separated tokens taken from removed, created,
            // modified and deleted.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            // Lists nine allowed child class names; the rn pattern fc-profile-[Name] matches what
            // MakeRn builds.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorHostFcIfProfile", "adaptorHostFcIfProfile", "fc-profile-[Name]", _VersionMeta.Version101e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { "AdaptorFcCdbWorkQueueProfile", "AdaptorFcErrorRecoveryProfile", "AdaptorFcFnicProfile", "AdaptorFcInterruptProfile", "AdaptorFcPortFLogiProfile", "AdaptorFcPortPLogiProfile", "AdaptorFcPortProfile", "AdaptorFcRecvQueueProfile", "AdaptorFcWorkQueueProfile" }, new string[] { "admin", "ls-config-policy", "ls-server-policy", "ls-storage" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { AdaptorHostFcIfProfile.DescrMeta, AdaptorHostFcIfProfile.DnMeta, AdaptorHostFcIfProfile.NameMeta, AdaptorHostFcIfProfile.PolicyLevelMeta, AdaptorHostFcIfProfile.PolicyOwnerMeta, AdaptorHostFcIfProfile.RnMeta, AdaptorHostFcIfProfile.SaclMeta, AdaptorHostFcIfProfile.StatusMeta }
            );
        }
    }
}
