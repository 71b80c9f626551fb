/*
 * Models a netflow monitor source endpoint as a managed object that can be filled from XML and
 * written back to XML. Setters for childAction, name and session record each change as a bit in
 * dirtyMask0. WriteXml reads those bits to decide which attributes to emit when asked for dirty
 * output only. LoadFromXml copies known attributes into fields and sends unknown or unparseable
 * ones to xtraProperty. It then builds one child object for each nested element and hands the same
 * reader to it. MakeRn and the static metadata describe the relative name "flow-mon-src-[Name]"
 * and each property's type, access and allowed values.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    /// <summary>
    /// FabricNetflowMonSrcEp is an Netflow (monitor) endpoint
    /// </summary>
    public class FabricNetflowMonSrcEp : FenvezoManagedObject
    {
        /// <summary>
        /// This is the only value ProtocolMeta lists. Protocol has no setter, so this value reaches
        /// the object only through LoadFromXml.
        /// </summary>
        public const string PROTOCOL_NETFLOW = "netflow";  /* Netflow traffic monitoring  */        

        /// <summary>
        /// Constructor for FabricNetflowMonSrcEp
        /// </summary>
        public FabricNetflowMonSrcEp()
        {
        }


        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 are checked directly in WriteXml for dn, rn, status and the
        /// extra properties, so the masks declared in this class start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x0000010;
        private const uint FLD_MASK0_NAME = 0x0000020;
        private const uint FLD_MASK0_SESSION = 0x0000040;        
        /// <summary>
        /// This is the union of all seven dirty bits, 0x01 through 0x40: the four inherited
        /// attribute bits plus childAction, name and session.
        /// </summary>
        private const uint FLD_MASK0 = 0x000007F;

        private string childAction;
        private string name;
        private string protocol;
        private string sacl;
        private uint session;
        private string transport;
        private string type;

        /// <summary>
        /// This assigns rather than ORs, so every tracked bit is set at once. The next Dirty write
        /// then emits every tracked attribute, even ones that never changed.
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
           set {
                // The bit is set on every assignment, even if the new value equals the old one.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
           }
        }

        /// <summary>
        /// Netflow (monitor) source end point name property.
        ///             
        /// 
        ///  This property contains a user defined end point name.
        ///             
        /// 
        ///  # A string that meets the following restrictions:
        /// 
        ///  * Must only contain alphanumeric characters.
        /// 
        ///  * Must not be an empty string (zero-length or all blank).
        /// 
        ///  * Length must be 1 to 16 characters.        
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set 
            {
                // Marking name dirty makes a Dirty-mode WriteXml emit the name attribute. Example:
                // a fresh object with only Name set has dirtyMask0 equal to 0x20.
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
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
        ///    Netflow traffic monitoring.
        /// </summary>
        public string Protocol
        {
            // This is read-only here. It is filled only by LoadFromXml and written only when the
            // option is WriteXmlOption.All.
            get
            {
                return this.protocol;
            }
        }

        /// <summary>
        /// Like Protocol, this has no setter and no dirty bit. Its value comes only from a loaded
        /// "sacl" attribute.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Session property.
        ///             
        /// 
        ///  Configured session ID.
        /// 
        ///  A string representing an unsigned decimal integer in the range 1-255.
        /// </summary>
        public uint Session
        {
            get
            {
                return this.session;
            }

            set 
            {
                // A session set through this property is emitted in Dirty mode. A value loaded
                // from XML is not marked dirty.
                dirtyMask0 |= FLD_MASK0_SESSION;
                this.session = value;
            }
        }

        /// <summary>
        /// Transport property.  Desired network of monitored source end point
        /// </summary>
        public string Transport
        {
            get
            {
                return this.transport;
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
        /// <remarks>Model specific instances that subclass FabricNetflowMonSrcEp should use this 
        /// method to add children to this instance. This is the only valid way to add children to  
        /// instances of this class. Once the instance is configured via this method, use the WriteXml method 
        /// to obtain an XML representation of the managed object.</remarks>
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Children added here are stored in the shared child list. WriteXml serializes them
            // inside this element through childWriteXml.
            this.child.Add(mo); 
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // This supplies the element name "fabricNetflowMonSrcEp" when the caller gives none.
            WriteXml(w, "fabricNetflowMonSrcEp", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode, an object with nothing dirty writes no element at all, and its
            // children are skipped too. Any other option always writes the element.
            if (option!= WriteXmlOption.Dirty || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Any option other than Dirty writes every dirty-tracked attribute. In Dirty mode,
                // only attributes whose bit is set are written.
                if (option != WriteXmlOption.Dirty || (FLD_MASK0_CHILDACTION == (dirtyMask0 & FLD_MASK0_CHILDACTION)))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option != WriteXmlOption.Dirty || (0x0000001 == (dirtyMask0 & 0x0000001)))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option != WriteXmlOption.Dirty || (FLD_MASK0_NAME == (dirtyMask0 & FLD_MASK0_NAME)))
                {
                    w.WriteAttributeString("name", this.name);
                }
                // Read-only attributes have no dirty bit and appear only under WriteXmlOption.All,
                // not under Dirty or any other option.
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
                if (option != WriteXmlOption.Dirty || (FLD_MASK0_SESSION == (dirtyMask0 & FLD_MASK0_SESSION)))
                {
                    // XmlConvert writes the uint in invariant form, for example 12 becomes "12".
                    w.WriteAttributeString("session", XmlConvert.ToString((uint)this.session));
                }
                if (option != WriteXmlOption.Dirty || (0x0000004 == (dirtyMask0 & 0x0000004)))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("transport", this.transport);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("type", this.type);
                }
                // Extra properties share bit 0x8. Their keys were first-letter uppercased on load
                // and are lowercased back here, so "Descr" is written as "descr".
                if (option != WriteXmlOption.Dirty || (0x0000008 == (dirtyMask0 & 0x0000008)))
                {
                    foreach (var xProp in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(xProp), this.xtraProperty[xProp]);
                    }
                }
                // Children are written between the start and end tags and receive the same option.
                childWriteXml(w, option);
                w.WriteEndElement();
            }
        }        

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // IsEmptyElement must be read while the reader is still on the element. After
            // MoveToNextAttribute the reader sits on an attribute node, where it reports false.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed down
            // to every child.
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
                        case "name":
                            this.name = r.Value;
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
                        case "session":
                            // XmlConvert.ToUInt32 throws on text such as "abc" or "4294967296".
                            // The catch below then stores the raw text under the key "Session" and
                            // leaves session unchanged.
                            this.session = XmlConvert.ToUInt32(r.Value);                            
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "transport":
                            this.transport = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default: 
                            // Any attribute without a matching field is kept with its first letter
                            // uppercased, for example "descr" becomes "Descr". This lets WriteXml
                            // emit it again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A failed parse is kept as raw text in xtraProperty instead of stopping the
                    // load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag. Reading further would consume
            // the nodes that follow it.
            if (empty == true)
            {
                return;
            }

            // Each child's LoadFromXml consumes the reader through its own end tag. The first
            // EndElement seen here is therefore this element's own, and the method returns on it.
            // Text and whitespace nodes are ignored.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the class, for example "fabricNetflowMonSrcRef".
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so the child list keeps document order.
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

       /// <summary>
       /// For the name "ep1" this returns "flow-mon-src-ep1", matching the "flow-mon-src-[Name]"
       /// pattern in Meta.
       /// </summary>
       public static string MakeRn(string name)
        {
            return string.Format("flow-mon-src-{0}",name);
        }            

        /// <summary>
        /// Property metadata
        /// </summary>    
        #region Property Meta
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts letters, digits, hyphen, dot, colon and underscore, from 1 to 16
        /// characters.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta ProtocolMeta = new UcsPropertyMeta("Protocol", "protocol", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"netflow"}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// CreateRead access, with the value range given as 1-255.
        /// </summary>
        public static readonly UcsPropertyMeta SessionMeta = new UcsPropertyMeta("Session", "session", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.CreateRead, null, null, null, new string[]{}, new string[]{"1-255"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.CreateRead, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[]{}, new string[]{"0-4294967295"});


        #endregion

        /// <summary>
        /// Meta definition
        /// </summary>    
        #region ClassMeta
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricNetflowMonSrcEp", "fabricNetflowMonSrcEp", "flow-mon-src-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "ext-lan-config", "ext-lan-policy"}, new UcsPropertyMeta[] { DnMeta, NameMeta, ProtocolMeta, RnMeta, SaclMeta, SessionMeta, StatusMeta, TransportMeta, TypeMeta });
        // Access Privilege of the object
        public static string[] AccessPrivilege = new string[] {
            "admin", "ext-lan-config", "ext-lan-policy"
    };
    #endregion



    }
   
}
#pragma warning restore 1591
