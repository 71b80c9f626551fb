/*
 * Models a managed object holding a forge setting, a description, a name and policy ownership, and
 * moves it to and from XML. Setters on the writable properties set bits in the inherited
 * dirtyMask0, and WriteXml checks those bits so that a Dirty write emits only changed attributes.
 * LoadFromXml fills the fields directly and leaves the mask alone. It reads the element's
 * attributes first, sending unknown or unparseable ones to xtraProperty, then builds nested
 * children through ClassFactory. The static constructor builds the per-property metadata, with
 * value restrictions, and the class metadata once per type.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    ///<summary>
    ///A class that represents the most current view of the managed object DpsecMac in the FENVEZO system.
    ///<para>Access privileges for this class are:
    ///admin,ls-network,ls-network-policy.</para>
    ///<para>
    ///For more details, check the <see href="/doc/html/classCalranex_1_1Fenvezo_1_1DpsecMac.html">DpsecMac class reference</see>
    ///and the <see href="/doc/html/md_mit_config.html">Configuration Items</see> pages.
    ///For details about managed object usage and eplicit configuration, check the <see href="/doc/html/md_moref.html">Managed Objects Reference</see> pages.
    ///For details about platform event occurrence, check the <see href="/doc/html/md_fault.html">Faults</see> and
    ///<see href="/doc/html/md_audit.html">Audit Logs</see> pages.
    ///For details about state transition, check the <see href="/doc/html/md_fsmref.html">Finite State Machines</see> pages.
    ///</para>
    ///</summary>
    public class DpsecMac : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed Forge values, matching the list given to ForgeMeta; the Forge setter does not
        /// check them.
        /// </summary>
        public const string FORGE_ALLOW = "allow";
        
        public const string FORGE_DENY = "deny";
        
        public const string INT_ID_NONE = "none";
        
        /// <summary>
        /// Allowed PolicyOwner values, listed the same way in PolicyOwnerMeta; the setter does not
        /// check them either.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        
        public const string POLICY_OWNER_POLICY = "policy";
        
        /// <summary>
        /// Dirty bits for this class's writable fields start at bit 4 because WriteXml uses bits 0
        /// to 3 for dn, rn, status and the extra properties. So childAction is 16, descr 32, forge
        /// 64, name 128 and policyOwner 256.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1u<<4;
        
        private const uint FLD_MASK0_DESCR = (uint)1u<<5;
        
        private const uint FLD_MASK0_FORGE = (uint)1u<<6;
        
        private const uint FLD_MASK0_NAME = (uint)1u<<7;
        
        private const uint FLD_MASK0_POLICYOWNER = (uint)1u<<8;
        
        /// <summary>
        /// 511 is 2^9 - 1, every bit from 0 through 8, so it covers the four inherited bits plus
        /// the five above.
        /// </summary>
        private const uint FLD_MASK0 = 511u;
        
        /// <summary>
        /// LoadFromXml assigns these backing fields directly, which bypasses the setters and so
        /// leaves dirtyMask0 unchanged.
        /// </summary>
        private string childAction;
        
        private string descr;
        
        private string forge;
        
        /// <summary>
        /// intId, policyLevel, propAcl and sacl have no setter and no dirty bit; they are filled
        /// only from XML and written only by a write with the All option.
        /// </summary>
        private string intId;
        
        private string name;
        
        private UInt32 policyLevel;
        
        private string policyOwner;
        
        private UInt64 propAcl;
        
        private string sacl;
        
        /// <exclude></exclude>
        public override void MarkDirty()
        {
            // Replaces the mask rather than OR-ing into it. A following Dirty write then emits
            // every attribute a Dirty write can carry, though still not the four read-only ones,
            // which need All.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            set
            {
                // Marks the field before storing it; the bit stays set even when the same value is
                // assigned again.
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
            get
            {
                return this.childAction;
            }
        }
        
        public string Descr
        {
            set
            {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_DESCR;
                this.descr = value;
            }
            get
            {
                return this.descr;
            }
        }
        
        public string Forge
        {
            set
            {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_FORGE;
                this.forge = value;
            }
            get
            {
                return this.forge;
            }
        }
        
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }
        
        public string Name
        {
            set
            {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_NAME;
                this.name = value;
            }
            get
            {
                return this.name;
            }
        }
        
        public UInt32 PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }
        
        public string PolicyOwner
        {
            set
            {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
            get
            {
                return this.policyOwner;
            }
        }
        
        public UInt64 PropAcl
        {
            get
            {
                return this.propAcl;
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
        /// The cast to UcsBase throws InvalidCastException for a ManagedObject of another type;
        /// adding a child sets no dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <exclude></exclude>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed element name dpsecMac, the same XML name registered in Meta.
            this.WriteXml(w, "dpsecMac", option);
        }
        
        /// <exclude></exclude>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object emits nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each writable attribute is written for any option other than Dirty, and under Dirty
            // only if its bit is set. For example, a mask of 64 after setting only Forge gives an
            // element whose sole attribute is forge, followed by whatever childWriteXml writes.
            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_DESCR)))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // The literal bits 1, 2, 4 and 8 mark the inherited dn, rn, status and extra
            // properties.
            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 1)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_FORGE)))
            {
                w.WriteAttributeString("forge", this.forge);
            }
            // Read-only attributes are written only with the All option.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_NAME)))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All))
            {
                // XmlConvert gives a culture-invariant number string, which LoadFromXml reads back
                // with XmlConvert.ToUInt32.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_POLICYOWNER)))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 2)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 4)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 8)))
            {
                // Extra property keys were stored with a capital first letter on load, so lowering
                // that letter restores the XML attribute name.
                foreach (string prop in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), this.xtraProperty[prop]);
                }
            }
            // Children are written inside this element, before it is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <exclude></exclude>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement only describes
            // the element while the reader sits on the element itself.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Known attribute names fill their fields; any other name lands in xtraProperty with
            // its first letter capitalized.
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
                        case "forge":
                            this.forge = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            // XmlConvert throws for text that is not an in-range non-negative
                            // integer, for example "-1" or "4294967296". The catch below then
                            // keeps the raw text as an extra property instead of aborting the
                            // load, and policyLevel keeps its earlier value.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "propAcl":
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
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
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag to wait for.
            if (isEmpty)
            {
                return;
            }
            // Each nested element becomes a child object chosen by its element name, and that
            // child's LoadFromXml consumes it. When children read through their own end tag, as
            // this method does, the next EndElement seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Always the same relative name, matching the rn passed to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "mac-sec";
        }
        
        public DpsecMac()
        {
        }
        
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta ForgeMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        
        public static readonly UcsPropertyMeta PropAclMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// Runs once before the type is first used and builds the metadata describing each
        /// property's type, access and allowed values.
        /// </summary>
        static DpsecMac()
        {
            // Descr accepts up to 256 characters from letters, digits, space and the listed
            // punctuation; the empty string also matches.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_POLICYOWNER, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
            // Forge is restricted to the two FORGE constants instead of a pattern.
            ForgeMeta = new UcsPropertyMeta("Forge", "forge", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        DpsecMac.FORGE_ALLOW,
                        DpsecMac.FORGE_DENY
                    }, new string[] {
                        "0-4294967295"
                    });
            // Name allows at most 16 characters drawn from letters, digits, hyphen, dot, colon and
            // underscore.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
            // PolicyOwner is restricted to the three POLICY_OWNER constants.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        DpsecMac.POLICY_OWNER_LOCAL,
                        DpsecMac.POLICY_OWNER_PENDING_POLICY,
                        DpsecMac.POLICY_OWNER_POLICY
                    }, new string[] {
                        "0-4294967295"
                    });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_POLICYOWNER, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
            // Sacl is a comma-separated list of up to five words from none, del, mod, addchild and
            // cascade, such as "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
            // Status allows up to four comma-separated words from removed, created, modified and
            // deleted, such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });
            // ChildAction and IntId get no property metadata and are absent from this list.
            Meta = new UcsMoMeta("DpsecMac", "dpsecMac", "mac-sec", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {
                        }, new string[] {
                            "admin",
                            "ls-network",
                            "ls-network-policy"
                        }, new UcsPropertyMeta[] {
                            DescrMeta,
                            DnMeta,
                            ForgeMeta,
                            NameMeta,
                            PolicyLevelMeta,
                            PolicyOwnerMeta,
                            PropAclMeta,
                            RnMeta,
                            SaclMeta,
                            StatusMeta});
            // Repeats the privilege list given to Meta as a separate public array that callers can
            // read without going through Meta.
            AccessPrivilege = new string[] {
                    "admin",
                    "ls-network",
                    "ls-network-policy"};
        }
    }
}
