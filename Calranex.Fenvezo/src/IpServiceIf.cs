/*
 * Represents one IP service interface as an XML element and tracks which of its writable fields
 * changed so they can be written back selectively. The setters of Addr, ChildAction, Port and Pref
 * each OR a bit into dirtyMask0, and MarkDirty sets all bits at once. Under DirtyOnly, WriteXml
 * consults those bits to decide which attributes to emit. LoadFromXml fills fields straight from
 * attributes without touching the mask, keeps unknown or unparsable attributes in xtraProperty,
 * then builds child objects recursively through ClassFactory. MakeRn and Meta share the naming
 * pattern serv-ip-[Addr]-port-[Port].
 */
using Calranex.Ucs.Core;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class IpServiceIf : FenvezoManagedObject
    {
        #region Constants
            /// <summary>
            /// Allowed values for Pref; the same two strings are the enumerated values in PrefMeta.
            /// </summary>
            public const string PREF_ALTERNATE = "alternate";
            public const string PREF_PREFERRED = "preferred";
        
        #endregion

        #region Utility Properties
        /// <summary>
        /// Covers bits 0 through 7: the four field bits declared below (bits 4–7) plus bits 0–3
        /// below them.
        /// </summary>
        const uint FLD_MASK0 = 0xffu;
        /// <summary>
        /// One bit per writable field. Each setter ORs in its bit, and WriteXml tests that bit when
        /// the option is DirtyOnly.
        /// </summary>
        const uint FLD_MASK0_ADDR = 1u << 4;
        const uint FLD_MASK0_CHILDACTION = 1u << 5;
        const uint FLD_MASK0_PORT = 1u << 6;
        const uint FLD_MASK0_PREF = 1u << 7;
        /// <summary>
        /// Same privilege list as the one passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {"admin",};

        #endregion

        #region Properties
            /// <summary>
            /// Read-write, and the value must match four dot-separated groups of 1–3 digits, for
            /// example 10.0.0.5.
            /// </summary>
            public static readonly UcsPropertyMeta AddrMeta =  new UcsPropertyMeta("Addr", "addr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.readWrite, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// Read-only with the same dotted pattern as Addr. DefGw has no setter below, so its
            /// value only arrives through LoadFromXml.
            /// </summary>
            public static readonly UcsPropertyMeta DefGwMeta =  new UcsPropertyMeta("DefGw", "defGw", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.readOnly, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] {"0-4294967295"});
            public static readonly UcsPropertyMeta DnMeta =  new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.readOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// An unsigned number constrained by the range 1–65535 instead of a pattern.
            /// </summary>
            public static readonly UcsPropertyMeta PortMeta =  new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.readWrite, null, null, null, new string[] {}, new string[] {"1-65535"});
            /// <summary>
            /// Write-only, and limited to the two PREF_ constants declared above.
            /// </summary>
            public static readonly UcsPropertyMeta PrefMeta =  new UcsPropertyMeta("Pref", "pref", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.writeOnly, null, null, null, new string[] {"alternate", "preferred"}, new string[] {"0-4294967295"});
            public static readonly UcsPropertyMeta RnMeta =  new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.readOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// Accepts a comma-separated list of up to five of none, del, mod, addchild and
            /// cascade, e.g. "del,mod".
            /// </summary>
            public static readonly UcsPropertyMeta SaclMeta =  new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.readOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// Write-only. Accepts a comma-separated list of up to four of removed, created,
            /// modified and deleted.
            /// </summary>
            public static readonly UcsPropertyMeta StatusMeta =  new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.writeOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly UcsPropertyMeta SubnetMeta =  new UcsPropertyMeta("Subnet", "subnet", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.readOnly, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] {"0-4294967295"});
        
        #endregion
        #region Constructors
        public IpServiceIf() { }
        
        #endregion

        /// <summary>
        /// Assigns rather than ORs, so every bit in FLD_MASK0 is set at once and a following
        /// DirtyOnly write emits every mask-gated attribute. DefGw, Sacl and Subnet still stay out,
        /// because their checks ignore the mask.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Props
        string addr;
        public string Addr
        {
            get
            {
                return addr;
            }
            set
            {
                // The bit is set even when the new value equals the old one, so reassigning the
                // same address still puts addr into a DirtyOnly write.
                dirtyMask0 |= FLD_MASK0_ADDR;
                this.addr = value;
            }
        }
        string childAction;
        /// <summary>
        /// Visible only to derived types and the same assembly, yet it is serialized and
        /// dirty-tracked like the public writable fields.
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
                this.childAction = value;
            }
        }
        string defGw;
        /// <summary>
        /// Getter only. The field is filled solely from the defGw attribute in LoadFromXml and is
        /// written only under the Default option.
        /// </summary>
        public string DefGw
        {
            get
            {
                return defGw;
            }
        }
        uint port;
        public uint Port
        {
            get
            {
                return port;
            }
            set
            {
                // Marks the port dirty. The value is not checked here against PortMeta's 1–65535
                // range.
                dirtyMask0 |= FLD_MASK0_PORT;
                this.port = value;
            }
        }
        string pref;
        public string Pref
        {
            get
            {
                return pref;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_PREF;
                this.pref = value;
            }
        }
        string sacl;
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        string subnet;
        public string Subnet
        {
            get
            {
                return subnet;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Casts to UcsBase before adding, so passing a ManagedObject that is not a UcsBase throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        #endregion

        #region fenvezo
        
        #region Write Xml
        
        // Method to write only current MO
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses "ipServiceIf" as the element name, the same XML name given in Meta.
            WriteXml(w, "ipServiceIf", option);
        }

        // Method to write the MO with child MO's also
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under DirtyOnly, a clean object writes nothing at all, not even an empty element.
            // Its children are skipped too, since childWriteXml is only reached past this point.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            {
                // Writable fields are written under every option except DirtyOnly. Under DirtyOnly
                // they are written only when their bit is set.
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ADDR) != 0)
                {
                    w.WriteAttributeString("addr", addr);
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                // Read-only attributes are written only under Default; DirtyOnly and any other
                // option leave them out.
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("defGw", defGw);
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DN) != 0)
                {
                    w.WriteAttributeString("dn", dn);
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PORT) != 0)
                {
                    // XmlConvert formats the number culture-independently, e.g. 443 becomes "443".
                    w.WriteAttributeString("port", XmlConvert.ToString(port));
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_PREF) != 0)
                {
                    w.WriteAttributeString("pref", pref);
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RN) != 0)
                {
                    w.WriteAttributeString("rn", rn);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("sacl", sacl);
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
                {
                    w.WriteAttributeString("status", status);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("subnet", subnet);
                }
                // Attributes kept aside by LoadFromXml are written back with their first character
                // lowered, reversing the upper-casing applied when they were stored: key "Foo"
                // becomes attribute "foo".
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
                {
                    foreach (var xtraAttributeName in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(xtraAttributeName), (string)xtraProperty[xtraAttributeName]);
                    }
                }
                // Write child objects
                childWriteXml(w, option);
            }
            // Closes the element only after childWriteXml, so child elements end up nested inside
            // this one.
            w.WriteEndElement();
        }
        #endregion //Write Xml
        #region Read Xml

        // Method to read the Xml and create corresponding objects recursively
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement reports false, and a self-closing element would then fall into the
            // child loop and consume nodes that follow it.
            bool primChild = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed down
            // to every child.
            SetHandle(handle);

            // Fields are assigned directly rather than through the setters, so loading sets no
            // dirty bits.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "addr":
                            this.addr = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "defGw":
                            this.defGw = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "port":
                            // Non-numeric text such as port="abc" makes ToUInt32 throw. The catch
                            // below then stores xtraProperty["Port"] = "abc", and port keeps its
                            // previous value.
                            this.port = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "pref":
                            this.pref = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "subnet":
                            this.subnet = r.Value;
                            break;
                        default:
                            // Unrecognized attribute names are kept with their first character
                            // upper-cased, so WriteXml can echo them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to consume.
            if (primChild) return;

            // Each child element is created by ClassFactory from its tag name, appended, then
            // loads itself. Because each child consumes its own subtree and end tag, the next
            // EndElement seen here is this element's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    var child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
            
        }

        #endregion //Read Xml

        public static string MakeRn(string addr, uint port)
        {
            string rn = string.Format("serv-ip-{0}-port-{1}", addr, port.ToString());
            return rn;
        }

        /// <summary>
        /// Lists the property metas in the same alphabetical order in which WriteXml emits
        /// attributes; ChildAction has no meta here.
        /// </summary>
        public static readonly UcsMoMeta Meta =  new UcsMoMeta("IpServiceIf", "ipServiceIf", "serv-ip-[Addr]-port-[Port]", _VersionMeta.Version211a, UcsMoMeta.AccessType.readOnly, new string[] {}, new string[] {"admin"} , new[]{AddrMeta, DefGwMeta, DnMeta, PortMeta, PrefMeta, RnMeta, SaclMeta, StatusMeta, SubnetMeta} );
        #endregion //fenvezo
        
    }
    
}
