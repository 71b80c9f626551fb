/*
 * Models an IPv4 RSS hash profile as a managed object that converts to and from XML. LoadFromXml
 * fills fields from attributes, keeps unknown or unparsable attributes in xtraProperty, and
 * recursively builds child objects by element name. WriteXml filters attributes by the inherited
 * dirtyMask0 when the Dirty option is used. The ipHash, tcpHash and sacl values have no setters or
 * dirty bits. They arrive only through LoadFromXml and are written only under the All option, and
 * childAction is the only field declared here that can set a dirty bit.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Linq;
    using Calranex.Ucs.Core;
    using System.Xml;
    
    using System.ComponentModel;

    /// <summary>
    /// Fields such as dn, rn, status, child, xtraProperty and dirtyMask0 are used through this but
    /// are not declared in this class.
    /// </summary>
    public class AdaptorIpV4RssHashProfile : FenvezoManagedObject
    {
        /// <summary>
        /// IpHash and TcpHash share the same two strings; their getters return whatever LoadFromXml
        /// stored, without checking against these constants.
        /// </summary>
        public const string IP_HASH_DISABLED = "disabled";
        public const string IP_HASH_ENABLED = "enabled";
        public const string TCP_HASH_DISABLED = "disabled";
        public const string TCP_HASH_ENABLED = "enabled";
        /// <summary>
        /// Bit 4 (16) is the only dirty bit this class declares; FLD_MASK0_DN, FLD_MASK0_RN,
        /// FLD_MASK0_STATUS and the literal 8 come from outside it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private new const uint FLD_MASK0_CHILDACTION = 1U << 4;

        /// <summary>
        /// 31 is 2^5 - 1, setting bits 0 through 4, so MarkDirty flags childAction together with
        /// the four lower bits, including 8 for extra properties.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]    
        new private const uint FLD_MASK0 = 31u;

        public new static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IpHashMeta;
        public new static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TcpHashMeta;


        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

        [EditorBrowsable(EditorBrowsableState.Never)]    
        private string childAction;
        /// <summary>
        /// Like tcpHash and sacl, set only by LoadFromXml and exposed through a getter with no
        /// setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private string ipHash;
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private string sacl;
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private string tcpHash;

        public static string[] AccessPrivilege;

        /// <summary>
        /// Assigns the full mask in one step, so the next Dirty write includes childAction and the
        /// extra properties. It never adds ipHash, tcpHash or sacl, because those are tested only
        /// against the All option.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = AdaptorIpV4RssHashProfile.FLD_MASK0;
        }


        /// <summary>
        /// Property: ChildAction.
        /// </summary>
        protected internal new string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Sets bit 16 even when the value is unchanged; this hides the inherited
                // ChildAction and uses this class's own field.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Property: IpHash.
        /// 
        /// Property definition:
        ///   Valid ranges:
        ///     0-4294967295
        /// 
        /// Consts:
        ///         IpHash.IP_HASH_DISABLED = disabled
        ///         IpHash.IP_HASH_ENABLED = enabled
        /// </summary>
        public string IpHash
        {
            // Holds "disabled", "enabled", or any other text the XML carried.
            get { return this.ipHash; }
        }

        /// <summary>
        /// Property: Sacl.
        /// 
        /// Property definition:
        ///   Regex namespace:
        ///     ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        /// </summary>
        public string Sacl
        {
            get { return this.sacl; }
        }

        /// <summary>
        /// Property: TcpHash.
        /// 
        /// Property definition:
        ///   Valid ranges:
        ///     0-4294967295
        /// 
        /// Consts:
        ///         TcpHash.TCP_HASH_DISABLED = disabled
        ///         TcpHash.TCP_HASH_ENABLED = enabled
        /// </summary>
        public string TcpHash
        {
            get { return this.tcpHash; }
        }

        /// <summary>
        /// Does not change dirtyMask0. The cast throws InvalidCastException when the object does
        /// not derive from UcsBase.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            this.WriteXml(w, "adaptorIpV4RssHashProfile", option);
        }


        /// <summary>
        /// Under Dirty, at most childAction, dn, rn, status and the extra properties can appear.
        /// Under any option other than All, ipHash, sacl and tcpHash are omitted.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // Nothing at all is written, not even the element, when Dirty is requested and
            // IsDirty() reports no change.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIpV4RssHashProfile.FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIpV4RssHashProfile.FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only values are echoed only in a full dump, so they are never sent as part of a
            // change set.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("ipHash", this.ipHash);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIpV4RssHashProfile.FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIpV4RssHashProfile.FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("tcpHash", this.tcpHash);
            }
            // Bit value 8 gates all extra properties together. Their keys were stored with an
            // upper-case first letter, and FirstCharLower restores the attribute name.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0))
            {
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), Convert.ToString(this.xtraProperty[str]));
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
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
                        // Direct field assignment; this is the only way ipHash, and likewise
                        // tcpHash and sacl, ever get a value.
                        case "ipHash":                
                            this.ipHash = r.Value;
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
                        case "tcpHash":                
                            this.tcpHash = r.Value;
                            break;                
                        // Unrecognised attribute names are kept under the name with its first
                        // letter upper-cased, e.g. "extraFlag" becomes "ExtraFlag".
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content or end tag, so returning here keeps the loop below
            // from reading into the parent's siblings.
            if (empty)
            {
                return;
            }
            while(r.Read())
            {
                 if (r.NodeType == XmlNodeType.EndElement)
                 {
                     break;
                 }
                 if (r.NodeType == XmlNodeType.Element)
                 {
                    // The child type comes from the element name; its own LoadFromXml consumes its
                    // content, so the next Read continues with the following sibling or this
                    // element's end tag.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                 }            
            }
        }


        /// <summary>
        /// Fixed relative name "ipv4-rss-hash", the same rn given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "ipv4-rss-hash";
        }

        [EditorBrowsable(EditorBrowsableState.Never)]    
        public AdaptorIpV4RssHashProfile()
            :
                base()
        {
        }

        /// <summary>
        /// The property metas must be assigned before Meta, whose array reads them; reversing the
        /// order would leave nulls in Meta.
        /// </summary>
        static AdaptorIpV4RssHashProfile()
        {
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}
            );
            IpHashMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IpHash", "ipHash", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"disabled", "enabled"}, new string[] {"0-4294967295"}
            );
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}
            );
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
            TcpHashMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TcpHash", "tcpHash", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"disabled", "enabled"}, new string[] {"0-4294967295"}
            );
            // Lists six property metas, with rn "ipv4-rss-hash" matching MakeRn. The four
            // privileges here are repeated in AccessPrivilege below and must stay in step with it.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorIpV4RssHashProfile", "adaptorIpV4RssHashProfile", "ipv4-rss-hash", _VersionMeta.Version101e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "ls-config-policy", "ls-network", "ls-server-policy"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {DnMeta, IpHashMeta, RnMeta, SaclMeta, StatusMeta, TcpHashMeta}
            );
            AccessPrivilege = new string[]{
                "admin", "ls-config-policy", "ls-network", "ls-server-policy"
                };
        }
    }
}
