/*
 * Represents a read-only record of a previous IPv4 address as a managed object that is serialized
 * to and from XML. The static constructor builds metadata for its five attributes, plus class
 * metadata whose rn is the fixed text ipv4-history. Apart from inherited fields, only childAction
 * has a setter and a dirty bit of its own; oldIpV4Addr and sacl are filled by LoadFromXml and
 * written only under the Default option. LoadFromXml reads attributes into fields without marking
 * them dirty, then creates nested children through ClassFactory.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo 
{
    public class VnicIpV4History : FenvezoManagedObject
    {
        /// <summary>
        /// Only bit 4 is declared here. 0x1f covers it plus bits 0 to 3 for the inherited mask
        /// constants, so MarkDirty sets five bits.
        /// </summary>
        private new const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private new const uint FLD_MASK0 = 0x1f;


        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta OldIpV4AddrMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        private string childAction;

        private string oldIpV4Addr;

        private string sacl;

        public static string[] AccessPrivilege;

        static VnicIpV4History()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0u, (1u << 8), null, new string[] {  }, new string[] { @"0-4294967295" });
            // The pattern accepts four dot-separated groups of one to three digits, such as
            // 10.0.0.1.
            OldIpV4AddrMeta = new UcsPropertyMeta("OldIpV4Addr", "oldIpV4Addr", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0u, (1u << 8), @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0u, (1u << 8), null, new string[] {  }, new string[] { @"0-4294967295" });
            // Sacl takes a comma-separated list of at most five words from none, del, mod,
            // addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

            Meta = new UcsMoMeta("VnicIpV4History","vnicIpV4History","ipv4-history", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadOnly, new string[]{}, new[]{"read-only", }, new[]{DnMeta, OldIpV4AddrMeta, RnMeta, SaclMeta, StatusMeta, });

            AccessPrivilege = new string[]
            {
                "read-only"
            };
        }

        /// <summary>
        /// Setting it marks bit 4, so Dirty output includes childAction.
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
        /// OldIpV4Addr and Sacl have no setters; their values come only from LoadFromXml.
        /// </summary>
        public string OldIpV4Addr
        {
            get
            {
                return this.oldIpV4Addr;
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
        /// The cast to UcsBase throws InvalidCastException for any other ManagedObject type, before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Replaces the mask with all five bits, so a Dirty write then emits every mask-guarded
        /// attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "vnicIpV4History", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, an object that IsDirty reports as unchanged writes nothing, not even
            // the element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Under Dirty, only childAction, dn, rn, status and extra properties can appear. After
            // only ChildAction is set, the output holds childAction and never oldIpV4Addr.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DN) != 0u)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // oldIpV4Addr has no dirty bit, so it is written only under Default; sacl below
            // follows the same rule.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("oldIpV4Addr", this.oldIpV4Addr);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_RN) != 0u)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_STATUS) != 0u)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Attributes that LoadFromXml could not map are written back with the first letter of
            // their key lowered again.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0u)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key),this.xtraProperty[key]);
                }
            }

            // writes children.
            base.childWriteXml(w,option);

            // closing tag.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // reading attributes.
            bool empty = r.IsEmptyElement;
            // empty was captured before moving to the attributes, because IsEmptyElement reports
            // false once the reader sits on an attribute node.
            SetHandle(handle);
            // Every value is kept as a string and assigned directly, so loading neither converts
            // values nor changes dirtyMask0.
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
                        case "oldIpV4Addr":
                            this.oldIpV4Addr = r.Value;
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

                        // Unknown attributes are kept under their name with the first letter
                        // upper-cased, so that WriteXml can echo them.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag to wait for.
            if (empty) return;

            // reading children.
            while (r.Read())
            {
                // Returns at the first end tag this loop reaches, which closes this element once
                // nested children have read their own.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the type from the element name. The child is added first
                    // and then reads its subtree with the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r,handle);
                }
            }
         }

        /// <summary>
        /// Takes no argument because the rn is constant and matches the pattern in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "ipv4-history";
        }

        public VnicIpV4History()
        {
        }
    }
}
