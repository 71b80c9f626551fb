/*
 * Models an object named by a fabric id of A, B or NONE that can hold FabricFcEstcEp,
 * FabricFcoeEstcEp, FabricSubGroup and FabricVsan children. Per-field dirty bits let it be written
 * in full or with only the changed attributes. Writable setters flag bits in dirtyMask0, WriteXml
 * checks them in Dirty mode, and LoadFromXml fills fields straight from XML attributes before
 * recursing into child elements through ClassFactory. The locale, sacl, transport and type values
 * come only from loaded XML and are written only with option All. Transport is held as an array
 * and converted to and from a comma-separated attribute.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    /// <remarks>
    /// <c>FabricFcEstc</c> is a Mo class that represents fabricFcEstc object in FENVEZO.
    /// <para>
    ///   This is auto generated class corresponding to MO: fabricFcEstc
    /// </para>
    /// </remarks>
	public class FabricFcEstc : FenvezoManagedObject
	{
		#region Constants

		/// <summary>
		/// Class bits start at 1 &lt;&lt; 4 = 16 because WriteXml tests 0x1, 0x2, 0x4 and 0x8 for
		/// dn, rn, status and the extra properties; id uses 32 and name uses 64.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 1 << 4;
		private const uint FLD_MASK0_ID = 1 << 5;
		private const uint FLD_MASK0_NAME = 1 << 6;
		/// <summary>
		/// (1 &lt;&lt; 7) - 1 = 127 covers bits 0 to 6: the four shared bits plus childAction, id
		/// and name.
		/// </summary>
		private const uint FLD_MASK0 = (1 << 7) - 1;

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public const string ID_A = "A";
		public const string ID_B = "B";
		public const string ID_NONE = "NONE";
		/// <summary>
		/// Id is the naming property and fills the [Id] template in Meta; its allowed values are
		/// the three constants above, with no pattern or length limit.
		/// </summary>
		public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {"A", "B", ID_NONE}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// The metadata marks name as CreateOnly, yet the Name setter below still flags bit 6 like
		/// any writable field.
		/// </summary>
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Unlike the other properties here, sacl is tied to Version302a rather than Version141i.
		/// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// The only array-typed property: its type is string[], and the pattern describes the
		/// comma-joined form used in XML.
		/// </summary>
		public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string[]), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// With the rn template [Id], the relative name is the id itself, as MakeRn returns; the
		/// second array lists the child classes this object may hold.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricFcEstc", "fabricFcEstc", "[Id]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, 
			new string[] { "FabricFcEstcEp", "FabricFcoeEstcEp", "FabricSubGroup", "FabricVsan" }, 
			new string[] { "admin", "ext-san-config", "ext-san-policy" }, 
			new UcsPropertyMeta[] { DnMeta, IdMeta, LocaleMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TransportMeta, TypeMeta });

		#endregion

        #region Constructors

        public FabricFcEstc() { }
        #endregion

		#region Fields
        public override void MarkDirty()
        {
            // Assigns all seven bits at once, so a following Dirty write emits childAction, dn,
            // id, name, rn, status and the extra properties.
            dirtyMask0 = FLD_MASK0;
        }

		private string childAction;
		private string id;
		private string locale;
		private string name;
		private string sacl;
		private string[] transport;
		private string type;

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
        /// string Id
        /// </summary>
		public string Id
		{
			get { return id; }
			// Flags bit 5 on every assignment; LoadFromXml bypasses this setter, so loaded ids do
			// not count as changes.
			set { dirtyMask0 |= FLD_MASK0_ID; id = value; }
		}


		/// <summary>
        /// string Locale
        /// </summary>
		public string Locale
		{
			get { return locale; }
		}


		/// <summary>
        /// string Name
        /// </summary>
		public string Name
		{
			get { return name; }
			set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
		}


		/// <summary>
        /// string Sacl
        /// </summary>
		public string Sacl
		{
			get { return sacl; }
		}


		/// <summary>
        /// string[] Transport
        /// </summary>
		public string[] Transport
		{
			// Returns the held array itself, so element changes made through it are what WriteXml
			// later joins.
			get { return transport; }
		}


		/// <summary>
        /// string Type
        /// </summary>
		public string Type
		{
			get { return type; }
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
            WriteXml(w, "fabricFcEstc", option);
        }
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // With option Dirty and no changed field, nothing is written, not even the start tag.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
        // For any option except Dirty every attribute in this group is written; under Dirty only
        // those whose bit is set.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
                        {
                            w.WriteAttributeString("childAction", childAction);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) 
                        {
                            w.WriteAttributeString("dn", dn);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) 
                        {
                            w.WriteAttributeString("id", id);
                        }
        // locale, sacl, transport and type have no dirty bits, so they appear only with option
        // All.
        if (option == WriteXmlOption.All) 
                        {
                            w.WriteAttributeString("locale", locale);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
                        {
                            w.WriteAttributeString("name", name);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) 
                        {
                            w.WriteAttributeString("rn", rn);
                        }
        if (option == WriteXmlOption.All) 
                        {
                            w.WriteAttributeString("sacl", sacl);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) 
                        {
                            w.WriteAttributeString("status", status);
                        }
        if (option == WriteXmlOption.All) 
                        {
                            // Joins with commas, so [ether, fc] becomes ether,fc; a null array is
                            // passed on as a null value, not as an empty string.
                            w.WriteAttributeString("transport", transport == null ? null : string.Join(",", transport));
                        }
        if (option == WriteXmlOption.All) 
                        {
                            w.WriteAttributeString("type", type);
                        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) 
                        {
                            foreach (string key in xtraProperty.Keys)
                            {
                                // LoadFromXml stores keys with an upper-case first letter, and
                                // lower-casing restores the original attribute name.
                                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]); 
                            }
                        }
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		///<summary>
		///This Method loads current object and it's child object from xml
		///</summary>
		///<returns>This method returns nothing</returns>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
		{
			// Read before MoveToNextAttribute, because once the reader sits on an attribute node
			// IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
            SetHandle(handle); 
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							// Direct field assignment skips the setters, so a freshly loaded
							// object carries no dirty bits from these values.
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "id":
							id = r.Value;
							break;
						case "locale":
							locale = r.Value;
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
						case "transport":
							// Splits on commas with no trimming: ether,fc gives [ether, fc], and
							// an empty attribute gives a one-element array holding an empty
							// string.
							transport = r.Value.Split(new char[] { ',' });
							break;
						case "type":
							type = r.Value;
							break;
						default:
							// Unknown attributes are kept with an upper-cased first letter so
							// WriteXml can emit them again.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Any exception while handling an attribute sends its raw value to
					// xtraProperty instead.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (!empty) {
				// Walks child content up to this element's end tag. Each child element is built by
				// ClassFactory from its tag name, added, and left to consume its own subtree.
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

        public static string MakeRn(string id)
        {
            // Returns the id unchanged; for example id A gives rn A.
            return string.Format("{0}", id);
        }
		#endregion

        /// <summary>
        /// Holds the same three privileges listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ext-san-config", "ext-san-policy" };
	}
}
