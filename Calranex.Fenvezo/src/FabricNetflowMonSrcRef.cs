#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    /// <summary>
    /// FabricNetflowMonSrcRef is an Source endpoint
    /// </summary>
    public class FabricNetflowMonSrcRef : FenvezoManagedObject
    {
        /// <summary>
        /// Same string as the only value listed in ProtocolMeta.
        /// </summary>
        public const string PROTOCOL_NETFLOW = "netflow";  /* Netflow traffic monitoring  */
        /// <summary>
        /// These two strings are exactly the values listed in SourceTypeMeta, for comparing with
        /// SourceType after a load.
        /// </summary>
        public const string SOURCE_TYPE_PORT_PROFILE = "port-profile";  /* Port Profile  */
        public const string SOURCE_TYPE_VNIC = "vnic";  /* Vnic  */

        /// <summary>
        /// Constructor for FabricNetflowMonSrcRef
        /// </summary>
        public FabricNetflowMonSrcRef()
        {
        }


        /// <summary>
        /// WriteXml uses bits 0x1 to 0x8 directly for dn, rn, status and the extra attributes. The
        /// named bits start at 0x10 so that none of them overlap.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x0000010;
        private const uint FLD_MASK0_ID = 0x0000020;        
        /// <summary>
        /// Union of all six bits, 0x01 through 0x20. A Dirty write after MarkDirty therefore emits
        /// every writable attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0x000003F;

        private string childAction;
        private ulong id;
        private string protocol;
        private string sacl;
        private string sourceDn;
        private string sourceType;
        private string type;

        /// <summary>
        /// Assigns the whole mask rather than OR-ing into it. No code in this class ever clears a
        /// bit.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Property to indicate desired lifecycle action on the managed object
        /// </summary>
        protected internal string ChildAction
        {
           get
           {
                return this.childAction;
           }
           // Every setter ORs in its own bit before storing. Assigning an unchanged value still
           // marks the field dirty.
           set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
           }
        }

        /// <summary>
        /// Id property.
        ///             
        /// 
        ///  User defined end point ID
        /// 
        ///  A string representing an unsigned integer in the range 0-18446744073709551615.
        /// </summary>
        public ulong Id
        {
            get
            {
                return this.id;
            }

            // The rn is built from this value by MakeRn. The setter only marks the bit and does
            // not rebuild rn or dn.
            set 
            {
                dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }

        /// <summary>
        /// Protocol property.
        ///             
        /// 
        ///  This property contains the protocol which we are monitoring using netflow. 
        ///  Currently, only netflow value is only supported.
        /// 
        ///  The possible values are:
        /// 
        /// 
        ///    1. netflow
        /// 
        /// 
        ///  Netflow traffic monitoring.
        /// </summary>
        public string Protocol
        {
            // There is no setter and no dirty bit, so this value comes only from LoadFromXml and
            // is written only with WriteXmlOption.All.
            get
            {
                return this.protocol;
            }
        }

        /// <summary>
        /// A comma-separated list matching SaclMeta, such as "del,mod". It is read-only and is
        /// written only with WriteXmlOption.All.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// SourceDn property.
        ///             
        /// 
        ///  Source DN specifies the Dn of the port-profile or vnic
        ///             
        /// 
        ///  # A string that meets the following restrictions:
        /// 
        ///  * Must not be an empty string (zero-length or all blank).
        /// 
        ///  * Length must be 0 to 256 bytes.
        /// 
        ///  # A string that meets the following restrictions:
        /// 
        ///  * Must not be an empty string (zero-length or all blank).
        /// 
        ///  * Length must be 0 to 256 bytes.
        /// </summary>
        public string SourceDn
        {
            // SourceDn and SourceType have no setters. They are filled only by LoadFromXml and
            // written only with WriteXmlOption.All.
            get
            {
                return this.sourceDn;
            }
        }

        /// <summary>
        /// SourceType property.
        ///             
        /// 
        ///  This property specifies that this endpoint is a port-profile or a Vnic.
        /// 
        ///  The possible values are:
        /// 
        /// 
        ///    1. vnic
        /// 
        /// 
        ///  Vnic
        /// 
        ///    2. port-profile
        ///         
        ///    Port Profile
        /// </summary>
        public string SourceType
        {
            get
            {
                return this.sourceType;
            }
        }

        /// <summary>
        /// Type property.  Desired type of monitored source end point
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// Adds a mo as child of this instance 
        /// <remarks>Model specific instances that subclass FabricNetflowMonSrcRef should use this 
        /// method to add children to this instance. This is the only valid way to add children to  
        /// instances of this class. Once the instance is configured via this method, use the WriteXml method 
        /// to obtain an XML representation of the managed object.</remarks>
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // This sets no dirty bit. In Dirty mode the whole element, children included, is
            // skipped unless one of this object's own bits is set.
            this.child.Add(mo); 
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "fabricNetflowMonSrcRef", option);
        }
        
        /// <summary>
        /// With Dirty, nothing is written unless IsDirty() holds, and then only attributes whose
        /// bit is set. Read-only attributes are never sent in that mode.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if (option!= WriteXmlOption.Dirty || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // A writable attribute is emitted when the option is not Dirty or its bit is set.
                // Any option other than All drops the read-only ones.
                if (option != WriteXmlOption.Dirty || (FLD_MASK0_CHILDACTION == (dirtyMask0 & FLD_MASK0_CHILDACTION)))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option != WriteXmlOption.Dirty || (0x0000001 == (dirtyMask0 & 0x0000001)))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option != WriteXmlOption.Dirty || (FLD_MASK0_ID == (dirtyMask0 & FLD_MASK0_ID)))
                {
                    // XmlConvert writes culture-independent decimal across the full ulong range,
                    // e.g. 42 becomes "42", which ToUInt64 in LoadFromXml reads back.
                    w.WriteAttributeString("id", XmlConvert.ToString((ulong)this.id));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("protocol", this.protocol);
                }
                if (option != WriteXmlOption.Dirty || (0x0000002 == (dirtyMask0 & 0x0000002)))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sourceDn", this.sourceDn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sourceType", this.sourceType);
                }
                if (option != WriteXmlOption.Dirty || (0x0000004 == (dirtyMask0 & 0x0000004)))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("type", this.type);
                }
                if (option != WriteXmlOption.Dirty || (0x0000008 == (dirtyMask0 & 0x0000008)))
                {
                    // Keys were stored on load with their first letter capitalised. Lowering it
                    // restores the attribute name, e.g. "FooBar" back to "fooBar".
                    foreach (var xProp in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(xProp), this.xtraProperty[xProp]);
                    }
                }
                // Children are written before WriteEndElement so that they nest inside this
                // element.
                childWriteXml(w, option);
                w.WriteEndElement();
            }
        }        

        /// <summary>
        /// Fields are assigned directly rather than through the setters, so loading leaves the
        /// dirty mask untouched.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // This must be captured before moving onto the attributes, because IsEmptyElement is
            // false while the reader is on an attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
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
                        case "id":
                            // Text that is negative, not a decimal number, or above
                            // 18446744073709551615 makes XmlConvert throw. The catch then keeps
                            // the raw text as an extra property, and id keeps its previous value.
                            this.id = XmlConvert.ToUInt64(r.Value);                            
                            break;
                        case "protocol":
                            this.protocol = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "sourceDn":
                            this.sourceDn = r.Value;
                            break;
                        case "sourceType":
                            this.sourceType = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default: 
                            // Unrecognised attributes are kept under a capitalised key so that
                            // WriteXml can send them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no end tag, so reading further would consume content that
            // belongs to the parent.
            if (empty == true)
            {
                return;
            }

            // Each child's LoadFromXml consumes its subtree up to its own end tag, so the first
            // EndElement seen here is this element's. Text and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the concrete class. The child is attached before it
                    // loads, so it stays in the list even if its load throws.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

       /// <summary>
       /// Follows the "flow-mon-src-ref-[Id]" pattern in Meta, e.g. 42 gives "flow-mon-src-ref-42".
       /// </summary>
       public static string MakeRn(ulong id)
        {
            return string.Format("flow-mon-src-ref-{0}",id.ToString());
        }            

        /// <summary>
        /// Property metadata
        /// </summary>    
        #region Property Meta
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Only Id is ReadWrite here. Status is CreateRead, and the remaining properties are
        /// ReadOnly.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta ProtocolMeta = new UcsPropertyMeta("Protocol", "protocol", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"netflow"}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta SourceDnMeta = new UcsPropertyMeta("SourceDn", "sourceDn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// SourceType accepts only "port-profile" or "vnic", the same strings as the SOURCE_TYPE
        /// constants.
        /// </summary>
        public static readonly UcsPropertyMeta SourceTypeMeta = new UcsPropertyMeta("SourceType", "sourceType", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"port-profile", "vnic"}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.CreateRead, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[]{}, new string[]{"0-4294967295"});


        #endregion

        /// <summary>
        /// Meta definition
        /// </summary>    
        #region ClassMeta
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricNetflowMonSrcRef", "fabricNetflowMonSrcRef", "flow-mon-src-ref-[Id]", _VersionMeta.Version221b, UcsMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "ext-lan-config", "ext-lan-policy"}, new UcsPropertyMeta[] { DnMeta, IdMeta, ProtocolMeta, RnMeta, SaclMeta, SourceDnMeta, SourceTypeMeta, StatusMeta, TypeMeta });
        // Access Privilege of the object
        public static string[] AccessPrivilege = new string[] {
            "admin", "ext-lan-config", "ext-lan-policy"
    };
    #endregion



    }
   
}
#pragma warning restore 1591
