/*
 * Moves a web service settings object between fields and XML: LoadFromXml fills every field from
 * attributes, converting operPort, policyLevel and port with XmlConvert, and WriteXml writes them
 * back in alphabetical order inside one element. Setters and MarkDirty feed dirtyMask0, which
 * WriteXml consults only under the Dirty option, so a caller sets properties and then writes with
 * Dirty to send just those. Attributes the class does not know or cannot parse survive in
 * xtraProperty, and nested elements become child objects built by ClassFactory and loaded with the
 * same handle.
 */
namespace Calranex.Fenvezo
{
using System;
using Calranex.Ucs.Core;
using System.Xml;

    /// <summary>
    /// Web service settings of a management controller, under the fixed rn "garvilia-web-svc"; the
    /// access privileges listed are "aaa" and "admin". Settable properties record a bit in
    /// dirtyMask0 for Dirty writes. intId, operPort, policyLevel, proto and sacl have no bit and
    /// are written only with the Default option.
    /// </summary>
    public class CommGarviliaWebService : FenvezoManagedObject
    {
		#region Constants
		/// <summary>
		/// These two match the values AdminStateMeta allows; the AdminState setter itself does not
		/// check them.
		/// </summary>
		public const string ADMIN_STATE_DISABLED = "disabled";
		public const string ADMIN_STATE_ENABLED = "enabled";
		public const string INT_ID_NONE = "none";
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
		/// <summary>
		/// The four values ProtoMeta allows; Proto has no setter, so these serve to compare values
		/// read back from XML.
		/// </summary>
		public const string PROTO_ALL = "all";
		public const string PROTO_NONE = "none";
		public const string PROTO_TCP = "tcp";
		public const string PROTO_UDP = "udp";
        /// <summary>
        /// Same two privileges as the Meta entry.
        /// </summary>
        public static string[] AccessPrivilege = { "aaa", "admin" };

        #endregion Constants
        
		#region Managed Object Meta

        /// <summary>
        /// Six bits, 4 to 9, one per settable field; together with the inherited DN, RN, STATUS and
        /// XTRAPROPERTY masks they make up FLD_MASK0.
        /// </summary>
        private const UInt32 FLD_MASK0_ADMINSTATE = (1 << 4);
        private const UInt32 FLD_MASK0_CHILDACTION = (1 << 5);
        private const UInt32 FLD_MASK0_DESCR = (1 << 6);
        private const UInt32 FLD_MASK0_NAME = (1 << 7);
        private const UInt32 FLD_MASK0_POLICYOWNER = (1 << 8);
        private const UInt32 FLD_MASK0_PORT = (1 << 9);
        /// <summary>
        /// Everything MarkDirty turns on; a bit not in this union would never be emitted by a Dirty
        /// write after MarkDirty.
        /// </summary>
        private const UInt32 FLD_MASK0 = (FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY | FLD_MASK0_ADMINSTATE | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_PORT);

        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled", }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// The {0,16} count means an empty name matches; this property has access type Create,
        /// unlike the ReadWrite entries around it.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Range 0 to 65535 although the field is UInt32; this class exposes it read-only and never
        /// checks the range.
        /// </summary>
        public static readonly UcsPropertyMeta OperPortMeta = new UcsPropertyMeta("OperPort", "operPort", typeof(UInt32), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { @"0-65535" });
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(UInt32), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy", }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Same 0 to 65535 range as operPort, but the Port setter accepts any UInt32, so 70000
        /// would be stored and later written as "70000".
        /// </summary>
        public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(UInt32), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] { @"0-65535" });
        public static readonly UcsPropertyMeta ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "all", "none", "tcp", "udp", }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Up to four comma-ended items from none, del, mod, addchild and cascade, plus an optional
        /// last one, as in "mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Status uses the same comma list shape over removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { @"0-4294967295" });

        /// <summary>
        /// The rn "garvilia-web-svc" here must stay equal to the text MakeRn returns. The property list
        /// is kept in alphabetical order of attribute name.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommGarviliaWebService", "commGarviliaWebService", "garvilia-web-svc", _VersionMeta.Version221b, UcsMoMeta.AccessType.Naming, new string[] {  }, new string[] { "aaa", "admin" }, new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, NameMeta, OperPortMeta, PolicyLevelMeta, PolicyOwnerMeta, PortMeta, ProtoMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// Replaces the mask instead of ORing into it, so afterward a Dirty write sends every field
        /// that has a bit, plus dn, rn, status and extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion Managed Object Meta
        
        #region Managed Object Properties
		/// <summary>
		/// Backing fields; LoadFromXml assigns them directly, so loaded values do not set dirty
		/// bits.
		/// </summary>
		private string adminState;
		private string childAction;
		private string descr;
		private string intId;
		private string name;
		/// <summary>
		/// The three UInt32 fields stay 0 until a matching attribute parses; an absent or
		/// unparsable attribute leaves the old value.
		/// </summary>
		private UInt32 operPort;
		private UInt32 policyLevel;
		private string policyOwner;
		private UInt32 port;
		private string proto;
		private string sacl;

        /// <summary>
        ///Admin State enable/disable
        ///</summary
        ///<returns>
        ///the property returns a string.
        ///</returns>

		public string AdminState
		{ 
			get
			{
		        return adminState;
			} 
			
			set
			{ 
                // Setting a bit even for an unchanged value means the attribute is resent on the
                // next Dirty write.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
				adminState = value;
			}
		}
		/// <summary>
		/// Internal to the assembly and subclasses, yet flagged and serialised exactly like the
		/// public properties.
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
        /// Property provide for setting and getting description for a managed object.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
		protected internal string IntId
		{ 
			get
			{
		        // Filled only by LoadFromXml; there is no setter.
		        return intId;
			}
		}

        /// <summary>
        /// Property provide for setting and getting the name to use in the name attribute.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        /// <summary>
        ///
        ///</summary>
        ///<returns>
        ///the property returns an unsigned integer.
        ///</returns>

		public UInt32 OperPort
		{ 
			get
			{
		        // Separate attribute from port; assigning Port does not change this value.
		        return operPort;
			}
		}
        /// <summary>
        ///
        ///</summary>
        ///<returns>
        ///the property returns an unsigned integer.
        ///</returns>

		public UInt32 PolicyLevel
		{ 
			get
			{
		        // Only LoadFromXml sets this value, parsing it as UInt32.
		        return policyLevel;
			}
		}

        /// <summary>
        ///Property provide for setting and getting whether the policy owned locally or by policy resolution.
        ///</summary
        ///<returns>
        ///the property returns a string.
        ///</returns>

		public string PolicyOwner
		{ 
			get
			{
		        return policyOwner;
			} 
			
			set
			{ 
                // Any string is stored; nothing compares it with the POLICY_OWNER constants.
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				policyOwner = value;
			}
		}

        /// <summary>
        ///Property provide for setting and getting port for the web service
        ///</summary
        ///<returns>
        ///the property returns an unsigned integer.
        ///</returns>

		public UInt32 Port
		{ 
			get
			{
		        return port;
			} 
			
			set
			{ 
                // Marks bit 9 so a Dirty write emits port, for example 8443 written as "8443"
                // through XmlConvert.
                dirtyMask0 |= FLD_MASK0_PORT;
				port = value;
			}
		}
        /// <summary>
        ///
        ///</summary>
        ///<returns>
        ///the property returns a string.
        ///</returns>

		public string Proto
		{ 
			get
			{
		        // Read-only; its value comes only from a loaded proto attribute.
		        return proto;
			}
		}
		public string Sacl
		{ 
			get
			{
		        return sacl;
			}
		}
		#endregion Managed Object Properties
        /// <summary> 
        /// The method is used to add a child Managed Object to a parent Managed Object.
        /// Please refer the UCS Manager documentation for valid combination of managed objects.
        /// </summary>
        /// <param name = "mo">
        /// Specifies a child Managed Object which needs to be added.
        /// </param>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // Appends with no type or duplicate check; the child is later written nested inside
            // this element.
            child.Add(mo);
        }



        public static string MakeRn()
        {
            // No placeholders in the format string, so the result is always "garvilia-web-svc".
            return String.Format("garvilia-web-svc");
        }
        ///constructor
        public CommGarviliaWebService()
        {
        }
        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Supplies the element name that Meta gives as the XML name.
            WriteXml(w, "commGarviliaWebService", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Serialize self here
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                // A clean object under Dirty writes nothing, not even its children, since
                // childWriteXml is never reached.
                return;
            }
            // Attributes follow in alphabetical order, matching the Meta property list.
            w.WriteStartElement(localName);
            // Any option other than Dirty passes every such test; under Dirty an attribute goes
            // out only if its bit is set, so setting AdminState and Port alone yields adminState
            // and port plus any inherited bits already set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", adminState);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("intId", intId);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Default)
            {
                // Culture-independent digits, the form XmlConvert.ToUInt32 accepts when loading.
                w.WriteAttributeString("operPort", XmlConvert.ToString(operPort));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PORT) != 0))
            {
                // Written through XmlConvert like operPort, but flagged by its own bit rather than
                // limited to Default.
                w.WriteAttributeString("port", XmlConvert.ToString(port));
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("proto", proto);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {
                foreach (string key_ in xtraProperty.Keys)
                {
                    // FirstCharLower undoes the FirstCharUpper that LoadFromXml applied to the
                    // key, so an unknown attribute keeps its name form when written again.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key_), xtraProperty[key_]);
                }
            }
            // Serialize containment here
            base.childWriteXml(w, option);
            // Children were written just before, so they sit inside this element.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes, because on an attribute node IsEmptyElement no
            // longer reflects the element; a self-closing element skips the child loop.
            bool isEmpty = r.IsEmptyElement;
            // Attributes
            SetHandle(handle);
            // Visits each attribute of the element once, leaving the reader on the last attribute.
            while (r.MoveToNextAttribute())
            {
                // If a conversion throws, for example port="-1" or port="abc" in
                // XmlConvert.ToUInt32, the catch below stores the raw text in xtraProperty and the
                // field keeps its previous value, so one bad attribute does not stop the load.
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                            adminState = r.Value;
                            break;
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
                        case "operPort":
                            operPort = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyLevel":
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = r.Value;
                            break;
                        case "port":
                            port = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "proto":
                            proto = r.Value;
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
                        default:
                            // Unknown attributes are kept under the FirstCharUpper form of their
                            // name for WriteXml to emit again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Child
            if (isEmpty) return;
            // Reads until the first EndElement at this level, which is this element's own close
            // tag when each child's load stops at its own end tag; text and other node types are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;

                // Child Objects
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name decides the type; the child joins the collection before it
                    // loads, so it stays attached even if its own load fails.
                    UcsBase child_ = ClassFactory.CreateObject(r.Name);
                    child.Add(child_);
                    // The same handle passed to this object is handed down to the child.
                    child_.LoadFromXml(r, handle);

                }

            }

        }

        #endregion Serialize/Deserialize
    }
}
