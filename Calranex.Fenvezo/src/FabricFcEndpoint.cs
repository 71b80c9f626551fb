/*
 * Models an endpoint object named by its wwpn and keeps per-field dirty bits, so it can be written
 * in full or with only the changed attributes. Writable setters flag bits in dirtyMask0, WriteXml
 * checks those bits when option is Dirty, and LoadFromXml fills fields straight from XML
 * attributes and then recurses into child elements through ClassFactory. Unrecognised attributes
 * round-trip through xtraProperty: the first letter is upper-cased on load and lower-cased on
 * write. MakeRn builds the relative name from the wwpn, following the rn template in Meta.
 */
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    /// <remarks>
    /// <c>FabricFcEndpoint</c> is a Mo class that represents fabricFcEndpoint object in FENVEZO.
    /// <para>
    ///   This is auto generated class corresponding to MO: fabricFcEndpoint
    /// </para>
    /// </remarks>
	public class FabricFcEndpoint : FenvezoManagedObject
	{
		#region Constants

		/// <summary>
		/// Class bits start at 1 &lt;&lt; 4 = 16 because WriteXml tests 0x1, 0x2, 0x4 and 0x8 for
		/// dn, rn, status and the extra properties; childAction, name and wwpn take 16, 32 and 64.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 1 << 4;
		private const uint FLD_MASK0_NAME = 1 << 5;
		private const uint FLD_MASK0_WWPN = 1 << 6;
		/// <summary>
		/// (1 &lt;&lt; 7) - 1 = 127 sets bits 0 through 6, covering the four shared bits and all
		/// three class bits, which MarkDirty assigns at once.
		/// </summary>
		private const uint FLD_MASK0 = (1 << 7) - 1;

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Wwpn is the naming property: the pattern accepts eight colon-separated hex pairs such as
		/// 20:00:00:25:b5:00:00:01, or the single value 0, and the value fills the [Wwpn] slot of
		/// the rn template in Meta.
		/// </summary>
		public static readonly UcsPropertyMeta WwpnMeta = new UcsPropertyMeta("Wwpn", "wwpn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NamingProperty, 0, 256, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// The rn template endpoint-[Wwpn] has the same shape MakeRn produces, the empty array
		/// lists no child classes, and the privilege list matches AccessPrivilege.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricFcEndpoint", "fabricFcEndpoint", "endpoint-[Wwpn]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, 
			new string[] {  }, 
			new string[] { "admin", "ext-san-config", "ext-san-policy" }, 
			new UcsPropertyMeta[] { DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, WwpnMeta });

		#endregion

        #region Constructors

        public FabricFcEndpoint() { }
        #endregion

		#region Fields
        public override void MarkDirty()
        {
            // Assigns instead of ORing, so after this a Dirty write emits childAction, dn, name,
            // rn, status, wwpn and the extra properties.
            dirtyMask0 = FLD_MASK0;
        }

		private string childAction;
		private string name;
		private string sacl;
		private string wwpn;

        #endregion

        #region Properties


        /// <summary>
        /// internal string ChildAction
        /// Get: This is a hidden property that controls xml's childAction property behavior
        /// Set: This is a hidden property that controls XML's childAction property behavior.Use it only if framework-provided behavior is not appropriate.
        /// This needs to be added specifically while creating container because this is a hidden property.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }


		/// <summary>
        /// string Name
        /// </summary>
		public string Name
		{
			get { return name; }
			// Any assignment, even of the same value, flags bit 5 so a Dirty write includes name;
			// LoadFromXml writes the field directly and leaves the bit clear.
			set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
		}


		/// <summary>
        /// string Sacl
        /// </summary>
		public string Sacl
		{
			// There is no setter: only LoadFromXml fills this field, and WriteXml emits it only
			// when option is All.
			get { return sacl; }
		}


		/// <summary>
        /// string Wwpn
        /// </summary>
		public string Wwpn
		{
			get { return wwpn; }
			set { dirtyMask0 |= FLD_MASK0_WWPN; wwpn = value; }
		}


		#endregion

		#region MethodsReadWrite
		/// <summary>
		/// Method to add child mo to this mo.
		///</summary>
		/// <param name=mo>Managed object</param>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Method to write this mo's properties in xml format with or without its children.
		///</summary>
		///<param name=w>System.Xml.XmlWriter;</param>
		///<param name=localName>Start element name</param>
		///<param name=option>WriteXmlOption </param>

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricFcEndpoint", option);
        }
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // With option Dirty and no changed field, nothing is written, not even an empty
            // element, so the parent's output leaves this object out.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
        // Each attribute in this group is written for any option other than Dirty, and under Dirty
        // only when its bit in dirtyMask0 is set.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
                        {
                            w.WriteAttributeString("childAction", childAction);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) 
                        {
                            w.WriteAttributeString("dn", dn);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
                        {
                            w.WriteAttributeString("name", name);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) 
                        {
                            w.WriteAttributeString("rn", rn);
                        }
        // sacl has no dirty bit, so it appears only with option All and never with Dirty or any
        // other option.
        if (option == WriteXmlOption.All) 
                        {
                            w.WriteAttributeString("sacl", sacl);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) 
                        {
                            w.WriteAttributeString("status", status);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_WWPN) != 0) 
                        {
                            w.WriteAttributeString("wwpn", wwpn);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) 
                        {
                            // LoadFromXml stores keys with an upper-case first letter, so
                            // lower-casing restores the attribute name; for example a stored key
                            // FooBar is written as fooBar.
                            foreach (string key in xtraProperty.Keys)
                            {
                                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); 
                            }
                        }
			// Children are written after all attributes because XmlWriter cannot add attributes
			// once element content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		///<summary>
		///This Method loads current object and it's child object from xml
		///</summary>
		///<returns>This method returns nothing</returns>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
		{
			// Read this before MoveToNextAttribute, because once the reader sits on an attribute
			// node IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
            SetHandle(handle); 
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							// Fields are assigned directly, not through the setters, so loading
							// leaves dirtyMask0 unchanged.
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "name":
							name = r.Value;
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
						case "wwpn":
							wwpn = r.Value;
							break;
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// If handling an attribute throws, its raw value goes into xtraProperty, so
					// WriteXml still writes it back out.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (!empty) {
				// Reads child content up to this element's end tag. Each child element is created
				// by name and loads itself, consuming its own end tag, so the next EndElement seen
				// here belongs to this element.
				while (r.Read()) {
					if (r.NodeType == XmlNodeType.EndElement) 
					{
						break;
					}
					if (r.NodeType == XmlNodeType.Element)
					{
						UcsBase child = ClassFactory.CreateObject(r.Name);
						this.child.Add(child);
						child.LoadFromXml(r, handle);
					}
				}
			}
        }
		#endregion

		#region MethodsNaming

        public static string MakeRn(string wwpn)
        {
            // Prefixes the wwpn with endpoint-; for example 20:00:00:25:b5:00:00:01 gives
            // endpoint-20:00:00:25:b5:00:00:01.
            return string.Format("endpoint-{0}", wwpn);
        }
		#endregion

        public static string[] AccessPrivilege = new string[] { "admin", "ext-san-config", "ext-san-policy" };
	}
}
